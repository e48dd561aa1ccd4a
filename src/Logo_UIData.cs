/*
 * Binds named UI elements under a root GameObject and exposes them through accessors that tolerate
 * missing elements. Init walks every UIProgramData in the root's hierarchy, inactive ones
 * included, and matches each export entry's VariableName against the *_Name keys. It stores either
 * the exported component, cast to its type, or the GameObject carrying that UIProgramData. Each
 * property returns its backing field, first filling it from DefaultUIData when it is null, and the
 * wrapper members read and write through those properties. Init should run before any wrapper,
 * since an earlier read caches a default object that only a matching export entry later replaces.
 */
using UnityEngine;
using System.Runtime.CompilerServices;

/// <summary>
/// A plain C# class with no base type, so it has no Unity lifecycle of its own. Its element fields
/// change only through Init and the lazy getters, and ObjectRoot records the last root passed to
/// Init.
/// </summary>
public class Logo_UIData
{
    /// <summary>
    /// Assigned on every Init call, Init(null) included; nothing else in this class reads it.
    /// </summary>
    public GameObject ObjectRoot;
    /// <summary>
    /// Each *_Name string is a key that Init compares with UIExportData.VariableName using C#
    /// string equality, which is ordinal and case-sensitive. There are thirty keys: eleven bind
    /// components and nineteen bind holder GameObjects. These are mutable instance fields, so
    /// changing one before Init changes which export entry binds to the paired field.
    /// </summary>
    string BGPAnim_Name = "BGPAnim";
    /// <summary>
    /// Component-typed backing fields like this one receive exportUIInfo.UIComponent through an
    /// as-cast in Init. If the exported component is not a UIAnimation the cast yields null, and
    /// the getter then substitutes the default object.
    /// </summary>
    UIAnimation _BGPAnim;
    string BottomObj_Name = "BottomObj";
    /// <summary>
    /// GameObject-typed backing fields ignore the exported component: Init stores the GameObject
    /// that holds the matching UIProgramData. Two GameObject keys exported from the same holder
    /// therefore end up referring to one object.
    /// </summary>
    GameObject _BottomObj;
    string close_bg_Name = "close_bg";
    /// <summary>
    /// close_bg and the other GameObject keys follow the same holder-object rule; their values come
    /// from whichever UIProgramData exported the matching name last.
    /// </summary>
    GameObject _close_bg;
    string DiskQuitOnly_Name = "DiskQuitOnly";
    GameObject _DiskQuitOnly;
    string RalvilorAnim_Name = "RalvilorAnim";
    UIAnimation _RalvilorAnim;
    string LeftObj_Name = "LeftObj";
    GameObject _LeftObj;
    string LoadingType_Name = "LoadingType";
    /// <summary>
    /// The only UILabel binding; LoadingType_Text and LoadingType_MsgId both depend on it.
    /// </summary>
    UILabel _LoadingType;
    string LoginBack_Name = "LoginBack";
    /// <summary>
    /// One of four UITexture bindings, each with mainTexture and mainTextureAlpha wrappers further
    /// down.
    /// </summary>
    UITexture _LoginBack;
    string LoginBack_HK_Name = "LoginBack_HK";
    UITexture _LoginBack_HK;
    string LoginBackParent_Name = "LoginBackParent";
    GameObject _LoginBackParent;
    string LoginLogo_Name = "LoginLogo";
    UITexture _LoginLogo;
    string LoginLogo_HK_Name = "LoginLogo_HK";
    UITexture _LoginLogo_HK;
    string logo_UI_Name = "logo_UI";
    GameObject _logo_UI;
    string logoShow_Name = "logoShow";
    GameObject _logoShow;
    string m_RalvilorLogo_Name = "m_RalvilorLogo";
    GameObject _m_RalvilorLogo;
    string m_ZenvalorLogo_Name = "m_ZenvalorLogo";
    GameObject _m_ZenvalorLogo;
    string mainUIAnim_Name = "mainUIAnim";
    UIAnimation _mainUIAnim;
    string MyCompanyAnim_Name = "MyCompanyAnim";
    UIAnimation _MyCompanyAnim;
    string ZenvalorAnim_Name = "ZenvalorAnim";
    UIAnimation _ZenvalorAnim;
    string NoNetWorkTipsObj_Name = "NoNetWorkTipsObj";
    GameObject _NoNetWorkTipsObj;
    string ProgressBar_Name = "ProgressBar";
    /// <summary>
    /// The only UISlider binding, read and written through ProgressBar_sliderValue.
    /// </summary>
    UISlider _ProgressBar;
    string RightObj_Name = "RightObj";
    GameObject _RightObj;
    string TopObj_Name = "TopObj";
    GameObject _TopObj;
    string UpdateNotice_Name = "UpdateNotice";
    GameObject _UpdateNotice;
    string UpdateNoticeMsgBox_Name = "UpdateNoticeMsgBox";
    GameObject _UpdateNoticeMsgBox;
    string UpdateNoWIFI_Name = "UpdateNoWIFI";
    GameObject _UpdateNoWIFI;
    string UpdateQuitErrorTips_Name = "UpdateQuitErrorTips";
    GameObject _UpdateQuitErrorTips;
    string UpdateQuitOnly_Name = "UpdateQuitOnly";
    GameObject _UpdateQuitOnly;
    string UpdateQuitTips_Name = "UpdateQuitTips";
    GameObject _UpdateQuitTips;
    string webPageSizeObj_Name = "webPageSizeObj";
    /// <summary>
    /// Last key in both the field list and Init's comparison chain. A new element needs a name
    /// string, a backing field, a getter, an Init branch and any wrappers, all kept in step.
    /// </summary>
    GameObject _webPageSizeObj;
    
    /// <summary>
    /// Lazy getter that returns the binding made by Init. When the field is still null it asks
    /// DefaultUIData for a UIAnimation and keeps it, so later reads return the same cached default
    /// instead of calling DefaultUIData again.
    /// </summary>
    public UIAnimation BGPAnim
    {
        // NoInlining keeps the accessor as a separate call that the JIT does not fold into its
        // callers; every accessor, wrapper and Init in this class carries the same attribute.
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // The default is cached in the same field Init writes. A later Init that finds BGPAnim
            // overwrites the default, while one that does not leaves it in place.
            if (null == _BGPAnim)
            {
                // The generic overload is asked for a UIAnimation and the getter keeps whatever
                // comes back. If that is null the field stays null, so the default is requested
                // again on the next read.
                _BGPAnim = DefaultUIData.GetDefaultObject<UIAnimation>();
            }
            return _BGPAnim;
        }
    }
    
    /// <summary>
    /// GameObject getters call the non-generic GetDefaultObject overload, while component getters
    /// use the generic one with their component type.
    /// </summary>
    public GameObject BottomObj
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // For a GameObject, Unity's overloaded equality also treats a destroyed object as
            // null. A binding whose object has been destroyed is therefore swapped for the default
            // on the next read.
            if (null == _BottomObj)
            {
                _BottomObj = DefaultUIData.GetDefaultObject();
            }
            return _BottomObj;
        }
    }
    
    /// <summary>
    /// Bound to the holder GameObject of the entry named close_bg, and read or toggled through
    /// close_bg_Active.
    /// </summary>
    public GameObject close_bg
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _close_bg)
            {
                _close_bg = DefaultUIData.GetDefaultObject();
            }
            return _close_bg;
        }
    }
    
    /// <summary>
    /// DiskQuitOnly, UpdateQuitOnly, UpdateQuitTips and UpdateQuitErrorTips are four independent
    /// keys, each with its own field and _Active wrapper. Init binds all four to one holder if that
    /// holder exports all four names.
    /// </summary>
    public GameObject DiskQuitOnly
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _DiskQuitOnly)
            {
                _DiskQuitOnly = DefaultUIData.GetDefaultObject();
            }
            return _DiskQuitOnly;
        }
    }
    
    /// <summary>
    /// One of five UIAnimation bindings (BGPAnim, RalvilorAnim, mainUIAnim, MyCompanyAnim,
    /// ZenvalorAnim). Each is wrapped below by _Active, _enabled, three Play overloads and
    /// PlaySprite.
    /// </summary>
    public UIAnimation RalvilorAnim
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _RalvilorAnim)
            {
                _RalvilorAnim = DefaultUIData.GetDefaultObject<UIAnimation>();
            }
            return _RalvilorAnim;
        }
    }
    
    /// <summary>
    /// LeftObj, RightObj, TopObj and BottomObj are separate GameObject keys. When no holder exports
    /// one of them, its field is filled from DefaultUIData on first read.
    /// </summary>
    public GameObject LeftObj
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _LeftObj)
            {
                _LeftObj = DefaultUIData.GetDefaultObject();
            }
            return _LeftObj;
        }
    }
    
    /// <summary>
    /// The component type here is UILabel, matching the as-cast in Init's LoadingType branch. If
    /// one of the two changes without the other, every bound label casts to null.
    /// </summary>
    public UILabel LoadingType
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _LoadingType)
            {
                _LoadingType = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _LoadingType;
        }
    }
    
    /// <summary>
    /// LoginBack is fed the exported UITexture; its texture wrappers below read and assign through
    /// this getter.
    /// </summary>
    public UITexture LoginBack
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _LoginBack)
            {
                _LoginBack = DefaultUIData.GetDefaultObject<UITexture>();
            }
            return _LoginBack;
        }
    }
    
    /// <summary>
    /// The _HK variant has its own key, field and wrappers, so assigning a texture to LoginBack
    /// does not touch LoginBack_HK.
    /// </summary>
    public UITexture LoginBack_HK
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _LoginBack_HK)
            {
                _LoginBack_HK = DefaultUIData.GetDefaultObject<UITexture>();
            }
            return _LoginBack_HK;
        }
    }
    
    /// <summary>
    /// A GameObject binding, so unlike LoginBack it has only an _Active wrapper and no texture
    /// access.
    /// </summary>
    public GameObject LoginBackParent
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _LoginBackParent)
            {
                _LoginBackParent = DefaultUIData.GetDefaultObject();
            }
            return _LoginBackParent;
        }
    }
    
    /// <summary>
    /// LoginLogo and LoginLogo_HK mirror the LoginBack pair: two UITexture bindings with
    /// independent keys.
    /// </summary>
    public UITexture LoginLogo
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _LoginLogo)
            {
                _LoginLogo = DefaultUIData.GetDefaultObject<UITexture>();
            }
            return _LoginLogo;
        }
    }
    
    public UITexture LoginLogo_HK
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _LoginLogo_HK)
            {
                _LoginLogo_HK = DefaultUIData.GetDefaultObject<UITexture>();
            }
            return _LoginLogo_HK;
        }
    }
    
    public GameObject logo_UI
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _logo_UI)
            {
                _logo_UI = DefaultUIData.GetDefaultObject();
            }
            return _logo_UI;
        }
    }
    
    public GameObject logoShow
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _logoShow)
            {
                _logoShow = DefaultUIData.GetDefaultObject();
            }
            return _logoShow;
        }
    }
    
    /// <summary>
    /// The m_ prefix is part of the key string itself, so the exported VariableName must include it
    /// exactly.
    /// </summary>
    public GameObject m_RalvilorLogo
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _m_RalvilorLogo)
            {
                _m_RalvilorLogo = DefaultUIData.GetDefaultObject();
            }
            return _m_RalvilorLogo;
        }
    }
    
    public GameObject m_ZenvalorLogo
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _m_ZenvalorLogo)
            {
                _m_ZenvalorLogo = DefaultUIData.GetDefaultObject();
            }
            return _m_ZenvalorLogo;
        }
    }
    
    /// <summary>
    /// The property and its key start with a lower-case letter. Init's comparison is
    /// case-sensitive, so an export named MainUIAnim would not bind here.
    /// </summary>
    public UIAnimation mainUIAnim
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _mainUIAnim)
            {
                _mainUIAnim = DefaultUIData.GetDefaultObject<UIAnimation>();
            }
            return _mainUIAnim;
        }
    }
    
    public UIAnimation MyCompanyAnim
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _MyCompanyAnim)
            {
                _MyCompanyAnim = DefaultUIData.GetDefaultObject<UIAnimation>();
            }
            return _MyCompanyAnim;
        }
    }
    
    public UIAnimation ZenvalorAnim
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _ZenvalorAnim)
            {
                _ZenvalorAnim = DefaultUIData.GetDefaultObject<UIAnimation>();
            }
            return _ZenvalorAnim;
        }
    }
    
    /// <summary>
    /// The key is spelled NoNetWorkTipsObj with a capital W, and VariableName must match it
    /// character for character.
    /// </summary>
    public GameObject NoNetWorkTipsObj
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _NoNetWorkTipsObj)
            {
                _NoNetWorkTipsObj = DefaultUIData.GetDefaultObject();
            }
            return _NoNetWorkTipsObj;
        }
    }
    
    /// <summary>
    /// The default is requested as a UISlider, so ProgressBar_sliderValue acts on that default
    /// slider until Init binds a real one.
    /// </summary>
    public UISlider ProgressBar
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _ProgressBar)
            {
                _ProgressBar = DefaultUIData.GetDefaultObject<UISlider>();
            }
            return _ProgressBar;
        }
    }
    
    public GameObject RightObj
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _RightObj)
            {
                _RightObj = DefaultUIData.GetDefaultObject();
            }
            return _RightObj;
        }
    }
    
    public GameObject TopObj
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _TopObj)
            {
                _TopObj = DefaultUIData.GetDefaultObject();
            }
            return _TopObj;
        }
    }
    
    /// <summary>
    /// UpdateNotice and UpdateNoticeMsgBox are separate keys. Init compares whole strings, not
    /// prefixes, so the longer name never matches the shorter key.
    /// </summary>
    public GameObject UpdateNotice
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _UpdateNotice)
            {
                _UpdateNotice = DefaultUIData.GetDefaultObject();
            }
            return _UpdateNotice;
        }
    }
    
    public GameObject UpdateNoticeMsgBox
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _UpdateNoticeMsgBox)
            {
                _UpdateNoticeMsgBox = DefaultUIData.GetDefaultObject();
            }
            return _UpdateNoticeMsgBox;
        }
    }
    
    public GameObject UpdateNoWIFI
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _UpdateNoWIFI)
            {
                _UpdateNoWIFI = DefaultUIData.GetDefaultObject();
            }
            return _UpdateNoWIFI;
        }
    }
    
    public GameObject UpdateQuitErrorTips
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _UpdateQuitErrorTips)
            {
                _UpdateQuitErrorTips = DefaultUIData.GetDefaultObject();
            }
            return _UpdateQuitErrorTips;
        }
    }
    
    public GameObject UpdateQuitOnly
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _UpdateQuitOnly)
            {
                _UpdateQuitOnly = DefaultUIData.GetDefaultObject();
            }
            return _UpdateQuitOnly;
        }
    }
    
    public GameObject UpdateQuitTips
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _UpdateQuitTips)
            {
                _UpdateQuitTips = DefaultUIData.GetDefaultObject();
            }
            return _UpdateQuitTips;
        }
    }
    
    /// <summary>
    /// Last of the thirty lazy getters; like the other GameObject getters, it falls back to the
    /// non-generic default.
    /// </summary>
    public GameObject webPageSizeObj
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _webPageSizeObj)
            {
                _webPageSizeObj = DefaultUIData.GetDefaultObject();
            }
            return _webPageSizeObj;
        }
    }
    
    
    /// <summary>
    /// Binds the fields from one root hierarchy. A second call with another root overwrites only
    /// the fields the new hierarchy matches and leaves all others as they were.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Init(GameObject InRoot)
    {
        // ObjectRoot is assigned before the null check, so Init(null) clears it but leaves every
        // element field untouched.
        ObjectRoot = InRoot;
        if (null == InRoot)
        {
            return;
        }
        // Sets the root's own activeSelf to true and leaves it active after Init returns; children
        // keep their own flags. By Unity's rules this can run Awake or OnEnable on components
        // under the root that become active in the hierarchy.
        InRoot.SetActive(true);
        // Passing true includes components on inactive children, so elements that start hidden are
        // still found and bound.
        UIProgramData[] tempUIProgramDatas = InRoot.GetComponentsInChildren<UIProgramData>(true);
        // When no holders are found, Init returns with every field unchanged.
        if (null == tempUIProgramDatas || tempUIProgramDatas.Length < 1)
        {
            return;
        }
        // Holders are visited in the order GetComponentsInChildren returns them. If two entries
        // share a key, the one visited last wins, because each match overwrites the field.
        for (int j = 0; j < tempUIProgramDatas.Length; j++)
        {
            UIProgramData tempUIProgramData = tempUIProgramDatas[j];
            // Holders with a null or empty ExportData array contribute nothing and are skipped.
            if (tempUIProgramData.ExportData == null || tempUIProgramData.ExportData.Length <= 0)
            {
                continue;
            }
            // One holder may export several entries, and each is checked independently against
            // every key.
            for (int k = 0; k < tempUIProgramData.ExportData.Length; k++)
            {
                UIExportData exportUIInfo = tempUIProgramData.ExportData[k];
                // Null slots inside ExportData are skipped rather than dereferenced.
                if (null == exportUIInfo)
                {
                    continue;
                }
                // The chain stops at the first key equal to VariableName, and an entry matching no
                // key is ignored. Example: VariableName "ProgressBar" fails the first twenty
                // comparisons and binds on the twenty-first. The keys are distinct, so their order
                // never changes which branch matches.
                if (BGPAnim_Name == exportUIInfo.VariableName)
                {
                    // If UIComponent is null or holds another component type, the as-cast stores
                    // null. That also replaces any UIAnimation bound by an earlier entry with this
                    // key, and the getter later falls back to the default.
                    _BGPAnim = exportUIInfo.UIComponent as UIAnimation;
                }
                else if (BottomObj_Name == exportUIInfo.VariableName)
                {
                    // The exported UIComponent is not consulted for this key; the holder's own
                    // GameObject is bound, whatever component the entry names.
                    _BottomObj = tempUIProgramData.gameObject;
                }
                else if (close_bg_Name == exportUIInfo.VariableName)
                {
                    _close_bg = tempUIProgramData.gameObject;
                }
                else if (DiskQuitOnly_Name == exportUIInfo.VariableName)
                {
                    _DiskQuitOnly = tempUIProgramData.gameObject;
                }
                else if (RalvilorAnim_Name == exportUIInfo.VariableName)
                {
                    _RalvilorAnim = exportUIInfo.UIComponent as UIAnimation;
                }
                else if (LeftObj_Name == exportUIInfo.VariableName)
                {
                    _LeftObj = tempUIProgramData.gameObject;
                }
                else if (LoadingType_Name == exportUIInfo.VariableName)
                {
                    // Binds the label only when UIComponent really is a UILabel. Otherwise the
                    // field becomes null, discarding any label bound earlier under this key.
                    _LoadingType = exportUIInfo.UIComponent as UILabel;
                }
                else if (LoginBack_Name == exportUIInfo.VariableName)
                {
                    // The equality test is exact, so an entry named LoginBack_HK does not satisfy
                    // the LoginBack comparison above and falls through to its own branch.
                    _LoginBack = exportUIInfo.UIComponent as UITexture;
                }
                else if (LoginBack_HK_Name == exportUIInfo.VariableName)
                {
                    _LoginBack_HK = exportUIInfo.UIComponent as UITexture;
                }
                else if (LoginBackParent_Name == exportUIInfo.VariableName)
                {
                    // LoginBackParent binds a holder GameObject while LoginBack binds a UITexture,
                    // so the same holder can supply both when it exports both names.
                    _LoginBackParent = tempUIProgramData.gameObject;
                }
                else if (LoginLogo_Name == exportUIInfo.VariableName)
                {
                    _LoginLogo = exportUIInfo.UIComponent as UITexture;
                }
                else if (LoginLogo_HK_Name == exportUIInfo.VariableName)
                {
                    _LoginLogo_HK = exportUIInfo.UIComponent as UITexture;
                }
                else if (logo_UI_Name == exportUIInfo.VariableName)
                {
                    _logo_UI = tempUIProgramData.gameObject;
                }
                else if (logoShow_Name == exportUIInfo.VariableName)
                {
                    _logoShow = tempUIProgramData.gameObject;
                }
                else if (m_RalvilorLogo_Name == exportUIInfo.VariableName)
                {
                    _m_RalvilorLogo = tempUIProgramData.gameObject;
                }
                else if (m_ZenvalorLogo_Name == exportUIInfo.VariableName)
                {
                    _m_ZenvalorLogo = tempUIProgramData.gameObject;
                }
                else if (mainUIAnim_Name == exportUIInfo.VariableName)
                {
                    // Takes the mainUIAnim entry only when its component is a UIAnimation; any
                    // other type leaves the field null.
                    _mainUIAnim = exportUIInfo.UIComponent as UIAnimation;
                }
                else if (MyCompanyAnim_Name == exportUIInfo.VariableName)
                {
                    _MyCompanyAnim = exportUIInfo.UIComponent as UIAnimation;
                }
                else if (ZenvalorAnim_Name == exportUIInfo.VariableName)
                {
                    _ZenvalorAnim = exportUIInfo.UIComponent as UIAnimation;
                }
                else if (NoNetWorkTipsObj_Name == exportUIInfo.VariableName)
                {
                    _NoNetWorkTipsObj = tempUIProgramData.gameObject;
                }
                else if (ProgressBar_Name == exportUIInfo.VariableName)
                {
                    // The slider comes from the exported component, and a non-UISlider export
                    // under this key yields null here.
                    _ProgressBar = exportUIInfo.UIComponent as UISlider;
                }
                else if (RightObj_Name == exportUIInfo.VariableName)
                {
                    _RightObj = tempUIProgramData.gameObject;
                }
                else if (TopObj_Name == exportUIInfo.VariableName)
                {
                    _TopObj = tempUIProgramData.gameObject;
                }
                else if (UpdateNotice_Name == exportUIInfo.VariableName)
                {
                    // UpdateNotice is tested before UpdateNoticeMsgBox, but the whole-string
                    // comparison means the order has no effect on which branch each name reaches.
                    _UpdateNotice = tempUIProgramData.gameObject;
                }
                else if (UpdateNoticeMsgBox_Name == exportUIInfo.VariableName)
                {
                    _UpdateNoticeMsgBox = tempUIProgramData.gameObject;
                }
                else if (UpdateNoWIFI_Name == exportUIInfo.VariableName)
                {
                    _UpdateNoWIFI = tempUIProgramData.gameObject;
                }
                else if (UpdateQuitErrorTips_Name == exportUIInfo.VariableName)
                {
                    _UpdateQuitErrorTips = tempUIProgramData.gameObject;
                }
                else if (UpdateQuitOnly_Name == exportUIInfo.VariableName)
                {
                    _UpdateQuitOnly = tempUIProgramData.gameObject;
                }
                else if (UpdateQuitTips_Name == exportUIInfo.VariableName)
                {
                    _UpdateQuitTips = tempUIProgramData.gameObject;
                }
                else if (webPageSizeObj_Name == exportUIInfo.VariableName)
                {
                    // Final branch. An entry whose name reaches past it matched none of the keys
                    // and changes nothing.
                    _webPageSizeObj = tempUIProgramData.gameObject;
                }
            }
        }
    }
    
    /// <summary>
    /// Reports and sets activeSelf on the GameObject carrying the BGPAnim component, not
    /// activeInHierarchy. It can read true while an inactive parent keeps the element hidden.
    /// </summary>
    public bool BGPAnim_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Reading through the BGPAnim property means an unbound element resolves to the cached
            // default, so the null test fails only when that default is itself null. A read before
            // Init therefore also fixes the default into the field.
            return (null != BGPAnim) && BGPAnim.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            // The setter does nothing when no element is available, and the caller gets no signal
            // that nothing changed.
            if (null != BGPAnim)
            {
                BGPAnim.gameObject.SetActive(value);
            }
        }
    }
    
    /// <summary>
    /// Toggles only the component's enabled flag. The GameObject stays active, unlike
    /// BGPAnim_Active, which switches the whole object and its children.
    /// </summary>
    public bool BGPAnim_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != BGPAnim) && BGPAnim.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != BGPAnim)
            {
                BGPAnim.enabled = value;
            }
        }
    }
    
    /// <summary>
    /// The default bForward = true lets BGPAnim_Play() with no arguments resolve to this overload.
    /// RalvilorAnim_Play, mainUIAnim_Play and ZenvalorAnim_Play have no default and need the
    /// argument.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void BGPAnim_Play(bool bForward = true)
    {
        if (null != BGPAnim)
        {
            BGPAnim.Play(bForward);
        }
    }
    
    /// <summary>
    /// Forwards to UIAnimation.PlaySprite. This wrapper has no default value, so the direction must
    /// be passed.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void BGPAnim_PlaySprite(bool bForward)
    {
        if (null != BGPAnim)
        {
            BGPAnim.PlaySprite(bForward);
        }
    }
    
    /// <summary>
    /// The three-argument form passes bFinishNotActive and the delay straight through. What each
    /// flag does is decided inside UIAnimation.Play, not here.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void BGPAnim_Play(bool bForward, bool bFinishNotActive, float fTempDelay)
    {
        if (null != BGPAnim)
        {
            BGPAnim.Play(bForward, bFinishNotActive, fTempDelay);
        }
    }
    
    /// <summary>
    /// The four-argument form adds bInitFromTo, with arguments in the same order as
    /// UIAnimation.Play. Swapping the two middle bools would still compile but pass the wrong
    /// flags.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void BGPAnim_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay)
    {
        if (null != BGPAnim)
        {
            BGPAnim.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay);
        }
    }
    
    /// <summary>
    /// For GameObject bindings the flag is read and set on the bound object itself rather than on a
    /// component's gameObject.
    /// </summary>
    public bool BottomObj_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // False is returned both when the object is inactive and when no object is available,
            // so false alone does not tell the two apart.
            return (null != BottomObj) && BottomObj.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != BottomObj)
            {
                BottomObj.SetActive(value);
            }
        }
    }
    
    public bool close_bg_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != close_bg) && close_bg.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != close_bg)
            {
                close_bg.SetActive(value);
            }
        }
    }
    
    /// <summary>
    /// Toggles the holder bound under DiskQuitOnly. If that holder also exports other GameObject
    /// keys, their _Active values change together.
    /// </summary>
    public bool DiskQuitOnly_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != DiskQuitOnly) && DiskQuitOnly.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != DiskQuitOnly)
            {
                DiskQuitOnly.SetActive(value);
            }
        }
    }
    
    /// <summary>
    /// Deactivating this GameObject also stops its components from receiving Unity updates, whereas
    /// RalvilorAnim_enabled disables only the animation component.
    /// </summary>
    public bool RalvilorAnim_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != RalvilorAnim) && RalvilorAnim.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != RalvilorAnim)
            {
                RalvilorAnim.gameObject.SetActive(value);
            }
        }
    }
    
    public bool RalvilorAnim_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != RalvilorAnim) && RalvilorAnim.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != RalvilorAnim)
            {
                RalvilorAnim.enabled = value;
            }
        }
    }
    
    /// <summary>
    /// No default here, so a bare RalvilorAnim_Play() is a compile error; the direction must be
    /// given.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void RalvilorAnim_Play(bool bForward)
    {
        if (null != RalvilorAnim)
        {
            RalvilorAnim.Play(bForward);
        }
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void RalvilorAnim_PlaySprite(bool bForward)
    {
        if (null != RalvilorAnim)
        {
            RalvilorAnim.PlaySprite(bForward);
        }
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void RalvilorAnim_Play(bool bForward, bool bFinishNotActive, float fTempDelay)
    {
        if (null != RalvilorAnim)
        {
            RalvilorAnim.Play(bForward, bFinishNotActive, fTempDelay);
        }
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void RalvilorAnim_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay)
    {
        if (null != RalvilorAnim)
        {
            RalvilorAnim.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay);
        }
    }
    
    public bool LeftObj_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != LeftObj) && LeftObj.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LeftObj)
            {
                LeftObj.SetActive(value);
            }
        }
    }
    
    /// <summary>
    /// Switches the label's GameObject, which also hides or shows anything parented beneath it.
    /// </summary>
    public bool LoadingType_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != LoadingType) && LoadingType.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoadingType)
            {
                LoadingType.gameObject.SetActive(value);
            }
        }
    }
    
    /// <summary>
    /// Leaves the label's GameObject active. The text and MsgId wrappers below still reach the
    /// component, because they check only for null, not for enabled.
    /// </summary>
    public bool LoadingType_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != LoadingType) && LoadingType.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoadingType)
            {
                LoadingType.enabled = value;
            }
        }
    }
    
    /// <summary>
    /// Returns string.Empty, not null, when no label is available, so callers can compare or
    /// concatenate without a null check. The setter stores value unchanged, null included.
    /// </summary>
    public string LoadingType_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != LoadingType)
            {
                return LoadingType.text;
            }
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoadingType)
            {
                LoadingType.text = value;
            }
        }
    }
    
    /// <summary>
    /// 0 comes back when no label is available, so a result of 0 does not distinguish an unset id
    /// from a missing label.
    /// </summary>
    public int LoadingType_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != LoadingType)
            {
                return LoadingType.MsgId;
            }
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoadingType)
            {
                LoadingType.MsgId = value;
            }
        }
    }
    
    public bool LoginBack_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != LoginBack) && LoginBack.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoginBack)
            {
                LoginBack.gameObject.SetActive(value);
            }
        }
    }
    
    public bool LoginBack_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != LoginBack) && LoginBack.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoginBack)
            {
                LoginBack.enabled = value;
            }
        }
    }
    
    /// <summary>
    /// Exposes the texture assigned to LoginBack. Null comes back both when no texture is set and
    /// when the UITexture itself is unavailable.
    /// </summary>
    public Texture LoginBack_mainTexture
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != LoginBack)
            {
                return LoginBack.mainTexture;
            }
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoginBack)
            {
                LoginBack.mainTexture = value;
            }
        }
    }
    
    /// <summary>
    /// This wrapper reads and assigns only mainTextureAlpha; mainTexture has its own wrapper above.
    /// </summary>
    public Texture LoginBack_mainTextureAlpha
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != LoginBack)
            {
                return LoginBack.mainTextureAlpha;
            }
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoginBack)
            {
                LoginBack.mainTextureAlpha = value;
            }
        }
    }
    
    /// <summary>
    /// Acts on the _HK texture's GameObject only. Toggling it leaves LoginBack's activeSelf as it
    /// was.
    /// </summary>
    public bool LoginBack_HK_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != LoginBack_HK) && LoginBack_HK.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoginBack_HK)
            {
                LoginBack_HK.gameObject.SetActive(value);
            }
        }
    }
    
    public bool LoginBack_HK_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != LoginBack_HK) && LoginBack_HK.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoginBack_HK)
            {
                LoginBack_HK.enabled = value;
            }
        }
    }
    
    /// <summary>
    /// Same texture slot as LoginBack_mainTexture, but on the separately bound LoginBack_HK
    /// component.
    /// </summary>
    public Texture LoginBack_HK_mainTexture
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != LoginBack_HK)
            {
                return LoginBack_HK.mainTexture;
            }
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoginBack_HK)
            {
                LoginBack_HK.mainTexture = value;
            }
        }
    }
    
    public Texture LoginBack_HK_mainTextureAlpha
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != LoginBack_HK)
            {
                return LoginBack_HK.mainTextureAlpha;
            }
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoginBack_HK)
            {
                LoginBack_HK.mainTextureAlpha = value;
            }
        }
    }
    
    /// <summary>
    /// Deactivating this object hides its children in Unity, yet each child's _Active getter here
    /// still reports that child's own activeSelf flag.
    /// </summary>
    public bool LoginBackParent_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != LoginBackParent) && LoginBackParent.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoginBackParent)
            {
                LoginBackParent.SetActive(value);
            }
        }
    }
    
    public bool LoginLogo_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != LoginLogo) && LoginLogo.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoginLogo)
            {
                LoginLogo.gameObject.SetActive(value);
            }
        }
    }
    
    public bool LoginLogo_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != LoginLogo) && LoginLogo.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoginLogo)
            {
                LoginLogo.enabled = value;
            }
        }
    }
    
    /// <summary>
    /// Null on read means either no texture or no LoginLogo component; assigning null is passed
    /// through to the component.
    /// </summary>
    public Texture LoginLogo_mainTexture
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != LoginLogo)
            {
                return LoginLogo.mainTexture;
            }
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoginLogo)
            {
                LoginLogo.mainTexture = value;
            }
        }
    }
    
    public Texture LoginLogo_mainTextureAlpha
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != LoginLogo)
            {
                return LoginLogo.mainTextureAlpha;
            }
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoginLogo)
            {
                LoginLogo.mainTextureAlpha = value;
            }
        }
    }
    
    public bool LoginLogo_HK_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != LoginLogo_HK) && LoginLogo_HK.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoginLogo_HK)
            {
                LoginLogo_HK.gameObject.SetActive(value);
            }
        }
    }
    
    public bool LoginLogo_HK_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != LoginLogo_HK) && LoginLogo_HK.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoginLogo_HK)
            {
                LoginLogo_HK.enabled = value;
            }
        }
    }
    
    public Texture LoginLogo_HK_mainTexture
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != LoginLogo_HK)
            {
                return LoginLogo_HK.mainTexture;
            }
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoginLogo_HK)
            {
                LoginLogo_HK.mainTexture = value;
            }
        }
    }
    
    /// <summary>
    /// Last of the eight texture wrappers, two per UITexture binding.
    /// </summary>
    public Texture LoginLogo_HK_mainTextureAlpha
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != LoginLogo_HK)
            {
                return LoginLogo_HK.mainTextureAlpha;
            }
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoginLogo_HK)
            {
                LoginLogo_HK.mainTextureAlpha = value;
            }
        }
    }
    
    /// <summary>
    /// Toggles the holder bound under logo_UI; a false result can also mean no object was
    /// available.
    /// </summary>
    public bool logo_UI_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != logo_UI) && logo_UI.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != logo_UI)
            {
                logo_UI.SetActive(value);
            }
        }
    }
    
    public bool logoShow_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != logoShow) && logoShow.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != logoShow)
            {
                logoShow.SetActive(value);
            }
        }
    }
    
    /// <summary>
    /// Acts on the holder bound by the m_RalvilorLogo key, which is independent of the RalvilorAnim
    /// component binding.
    /// </summary>
    public bool m_RalvilorLogo_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != m_RalvilorLogo) && m_RalvilorLogo.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != m_RalvilorLogo)
            {
                m_RalvilorLogo.SetActive(value);
            }
        }
    }
    
    public bool m_ZenvalorLogo_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != m_ZenvalorLogo) && m_ZenvalorLogo.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != m_ZenvalorLogo)
            {
                m_ZenvalorLogo.SetActive(value);
            }
        }
    }
    
    public bool mainUIAnim_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != mainUIAnim) && mainUIAnim.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != mainUIAnim)
            {
                mainUIAnim.gameObject.SetActive(value);
            }
        }
    }
    
    /// <summary>
    /// Disables the mainUIAnim component while its GameObject stays active and visible.
    /// </summary>
    public bool mainUIAnim_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != mainUIAnim) && mainUIAnim.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != mainUIAnim)
            {
                mainUIAnim.enabled = value;
            }
        }
    }
    
    /// <summary>
    /// Like RalvilorAnim_Play, this single-argument form has no default for bForward.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void mainUIAnim_Play(bool bForward)
    {
        if (null != mainUIAnim)
        {
            mainUIAnim.Play(bForward);
        }
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void mainUIAnim_PlaySprite(bool bForward)
    {
        if (null != mainUIAnim)
        {
            mainUIAnim.PlaySprite(bForward);
        }
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void mainUIAnim_Play(bool bForward, bool bFinishNotActive, float fTempDelay)
    {
        if (null != mainUIAnim)
        {
            mainUIAnim.Play(bForward, bFinishNotActive, fTempDelay);
        }
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void mainUIAnim_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay)
    {
        if (null != mainUIAnim)
        {
            mainUIAnim.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay);
        }
    }
    
    public bool MyCompanyAnim_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != MyCompanyAnim) && MyCompanyAnim.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != MyCompanyAnim)
            {
                MyCompanyAnim.gameObject.SetActive(value);
            }
        }
    }
    
    public bool MyCompanyAnim_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != MyCompanyAnim) && MyCompanyAnim.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != MyCompanyAnim)
            {
                MyCompanyAnim.enabled = value;
            }
        }
    }
    
    /// <summary>
    /// Carries the same bForward = true default as BGPAnim_Play, so MyCompanyAnim_Play() plays with
    /// bForward true.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void MyCompanyAnim_Play(bool bForward = true)
    {
        if (null != MyCompanyAnim)
        {
            MyCompanyAnim.Play(bForward);
        }
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void MyCompanyAnim_PlaySprite(bool bForward)
    {
        if (null != MyCompanyAnim)
        {
            MyCompanyAnim.PlaySprite(bForward);
        }
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void MyCompanyAnim_Play(bool bForward, bool bFinishNotActive, float fTempDelay)
    {
        if (null != MyCompanyAnim)
        {
            MyCompanyAnim.Play(bForward, bFinishNotActive, fTempDelay);
        }
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void MyCompanyAnim_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay)
    {
        if (null != MyCompanyAnim)
        {
            MyCompanyAnim.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay);
        }
    }
    
    public bool ZenvalorAnim_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != ZenvalorAnim) && ZenvalorAnim.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != ZenvalorAnim)
            {
                ZenvalorAnim.gameObject.SetActive(value);
            }
        }
    }
    
    public bool ZenvalorAnim_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != ZenvalorAnim) && ZenvalorAnim.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != ZenvalorAnim)
            {
                ZenvalorAnim.enabled = value;
            }
        }
    }
    
    /// <summary>
    /// ZenvalorAnim_Play requires its direction argument; only the BGPAnim and MyCompanyAnim forms
    /// default it.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ZenvalorAnim_Play(bool bForward)
    {
        if (null != ZenvalorAnim)
        {
            ZenvalorAnim.Play(bForward);
        }
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ZenvalorAnim_PlaySprite(bool bForward)
    {
        if (null != ZenvalorAnim)
        {
            ZenvalorAnim.PlaySprite(bForward);
        }
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ZenvalorAnim_Play(bool bForward, bool bFinishNotActive, float fTempDelay)
    {
        if (null != ZenvalorAnim)
        {
            ZenvalorAnim.Play(bForward, bFinishNotActive, fTempDelay);
        }
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ZenvalorAnim_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay)
    {
        if (null != ZenvalorAnim)
        {
            ZenvalorAnim.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay);
        }
    }
    
    /// <summary>
    /// Toggles the holder bound under NoNetWorkTipsObj, or nothing when that holder and the default
    /// are both unavailable.
    /// </summary>
    public bool NoNetWorkTipsObj_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != NoNetWorkTipsObj) && NoNetWorkTipsObj.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != NoNetWorkTipsObj)
            {
                NoNetWorkTipsObj.SetActive(value);
            }
        }
    }
    
    /// <summary>
    /// Switches the slider's whole GameObject; ProgressBar_enabled below disables only the UISlider
    /// component.
    /// </summary>
    public bool ProgressBar_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != ProgressBar) && ProgressBar.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != ProgressBar)
            {
                ProgressBar.gameObject.SetActive(value);
            }
        }
    }
    
    public bool ProgressBar_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != ProgressBar) && ProgressBar.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != ProgressBar)
            {
                ProgressBar.enabled = value;
            }
        }
    }
    
    /// <summary>
    /// Returns 0f when no slider is available, which reads the same as an empty bar. The setter
    /// passes value straight to UISlider.sliderValue, so any range limit comes from UISlider, not
    /// from this wrapper.
    /// </summary>
    public float ProgressBar_sliderValue
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != ProgressBar)
            {
                return ProgressBar.sliderValue;
            }
            return 0f;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != ProgressBar)
            {
                ProgressBar.sliderValue = value;
            }
        }
    }
    
    public bool RightObj_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != RightObj) && RightObj.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != RightObj)
            {
                RightObj.SetActive(value);
            }
        }
    }
    
    public bool TopObj_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != TopObj) && TopObj.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != TopObj)
            {
                TopObj.SetActive(value);
            }
        }
    }
    
    /// <summary>
    /// UpdateNotice and UpdateNoticeMsgBox have separate wrappers, but both toggle one object when
    /// a single holder exported both names.
    /// </summary>
    public bool UpdateNotice_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != UpdateNotice) && UpdateNotice.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != UpdateNotice)
            {
                UpdateNotice.SetActive(value);
            }
        }
    }
    
    public bool UpdateNoticeMsgBox_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != UpdateNoticeMsgBox) && UpdateNoticeMsgBox.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != UpdateNoticeMsgBox)
            {
                UpdateNoticeMsgBox.SetActive(value);
            }
        }
    }
    
    public bool UpdateNoWIFI_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != UpdateNoWIFI) && UpdateNoWIFI.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != UpdateNoWIFI)
            {
                UpdateNoWIFI.SetActive(value);
            }
        }
    }
    
    /// <summary>
    /// The quit-related _Active wrappers each act on their own binding; showing one does not hide
    /// the others.
    /// </summary>
    public bool UpdateQuitErrorTips_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != UpdateQuitErrorTips) && UpdateQuitErrorTips.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != UpdateQuitErrorTips)
            {
                UpdateQuitErrorTips.SetActive(value);
            }
        }
    }
    
    public bool UpdateQuitOnly_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != UpdateQuitOnly) && UpdateQuitOnly.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != UpdateQuitOnly)
            {
                UpdateQuitOnly.SetActive(value);
            }
        }
    }
    
    public bool UpdateQuitTips_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != UpdateQuitTips) && UpdateQuitTips.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != UpdateQuitTips)
            {
                UpdateQuitTips.SetActive(value);
            }
        }
    }
    
    /// <summary>
    /// Last wrapper. Like every GameObject _Active property here, it reads activeSelf and does
    /// nothing on set when no object is available.
    /// </summary>
    public bool webPageSizeObj_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return (null != webPageSizeObj) && webPageSizeObj.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != webPageSizeObj)
            {
                webPageSizeObj.SetActive(value);
            }
        }
    }
}
