/*
 * Binds the widgets of a lover panel UI hierarchy to typed fields and gives null-tolerant
 * accessors for them. Init walks every UIProgramData under a root, inactive ones included, and
 * compares each export entry's VariableName with the per-widget key strings. A match sets the
 * backing field either to the exported component, cast with as, or to the GameObject that carries
 * the UIProgramData. Each widget property caches a fallback from DefaultUIData.GetDefaultObject
 * when its field is still null, so accessors used before Init get that fallback, and Init later
 * replaces it only for the names it matches. The _Active, _enabled, _Text, _MsgId, _sliderValue,
 * texture and Reposition wrappers act through those properties, and Delete destroys the bound
 * loverPanelGO unless it is the fallback.
 */
using System.Runtime.CompilerServices;
using UnityEngine;
using DataTable;

/// <summary>
/// Plain class rather than a component, so it has no Unity lifecycle of its own. Its owner creates
/// it, calls Init with the panel root and may call Delete later; between those calls it only holds
/// references to objects in the scene.
/// </summary>
public class LoverPanel_UIData
{
    /// <summary>
    /// Each widget has a pair of fields: a key string that Init compares with
    /// UIExportData.VariableName, and a backing field filled from the matching entry. The key
    /// strings are ordinary instance fields, so changing one changes which exported entry binds,
    /// and the property name itself plays no part in matching.
    /// </summary>
    private string anniversaryDay_Name = "anniversaryDay";
    /// <summary>
    /// Stays null until Init finds an entry keyed anniversaryDay or the anniversaryDay getter
    /// caches a fallback label here.
    /// </summary>
    private UILabel _anniversaryDay;
    private string AnniversaryObj_Name = "AnniversaryObj";
    /// <summary>
    /// GameObject-typed fields such as this one are bound to the GameObject holding the matching
    /// UIProgramData, never to the exported UIComponent.
    /// </summary>
    private GameObject _AnniversaryObj;
    private string AwardSlider_Name = "AwardSlider";
    /// <summary>
    /// One of two UISlider fields; only these have _sliderValue wrappers.
    /// </summary>
    private UISlider _AwardSlider;
    private string DiyEffectRoot_Name = "DiyEffectRoot";
    private GameObject _DiyEffectRoot;
    private string EffectRoot_Name = "EffectRoot";
    private GameObject _EffectRoot;
    private string FillLoveAwardPanel_Name = "FillLoveAwardPanel";
    private GameObject _FillLoveAwardPanel;
    private string FixLoveMaterialCopyGO_Name = "FixLoveMaterialCopyGO";
    private GameObject _FixLoveMaterialCopyGO;
    private string FixLoveMaterialGrid_Name = "FixLoveMaterialGrid";
    /// <summary>
    /// UIGrid fields are the only ones with a Reposition wrapper.
    /// </summary>
    private UIGrid _FixLoveMaterialGrid;
    private string FixLoveMaterialItemContent_Name = "FixLoveMaterialItemContent";
    /// <summary>
    /// Bound through an as cast, so an exported component of another type leaves this null and the
    /// getter falls back.
    /// </summary>
    private UIItemContent _FixLoveMaterialItemContent;
    private string getAwardBtn_Name = "getAwardBtn";
    private GameObject _getAwardBtn;
    private string GetAwardSprite_Name = "GetAwardSprite";
    private GameObject _GetAwardSprite;
    private string Love_Self_VipHead_Name = "Love_Self_VipHead";
    /// <summary>
    /// Two VipHeadIcon fields exist, this one and _Love_VipHead, each with its own key and only
    /// Active and enabled wrappers.
    /// </summary>
    private VipHeadIcon _Love_Self_VipHead;
    private string Love_VipHead_Name = "Love_VipHead";
    private VipHeadIcon _Love_VipHead;
    /// <summary>
    /// The key must equal the exported VariableName character for character, because string == is
    /// ordinal and case-sensitive.
    /// </summary>
    private string LoveRamdomMaterialItemContent_Name = "LoveRamdomMaterialItemContent";
    private UIItemContent _LoveRamdomMaterialItemContent;
    private string LoveRandomMaterialCopyGO_Name = "LoveRandomMaterialCopyGO";
    private GameObject _LoveRandomMaterialCopyGO;
    private string LoveRandomMateriial_Name = "LoveRandomMateriial";
    private UIGrid _LoveRandomMateriial;
    private string loverHeadIcon_Name = "loverHeadIcon";
    /// <summary>
    /// One of four UITexture fields; each gets mainTexture and mainTextureAlpha wrappers along with
    /// Active and enabled.
    /// </summary>
    private UITexture _loverHeadIcon;
    private string loverHelpBookGO_Name = "loverHelpBookGO";
    private GameObject _loverHelpBookGO;
    private string loverInfoGroup_Name = "loverInfoGroup";
    private GameObject _loverInfoGroup;
    private string loverInputInfo_Name = "loverInputInfo";
    /// <summary>
    /// Typed as UILabel, not UIInput like _myInputInfo, so its text is set by code rather than
    /// typed in through this field.
    /// </summary>
    private UILabel _loverInputInfo;
    private string loverNickName_Name = "loverNickName";
    private UILabel _loverNickName;
    private string loverPanelGO_Name = "loverPanelGO";
    /// <summary>
    /// The only binding Delete acts on; the object stored here is what gets destroyed.
    /// </summary>
    private GameObject _loverPanelGO;
    private string loverPlayerTitle_Name = "loverPlayerTitle";
    /// <summary>
    /// UIPlayerTitle fields only expose Active and enabled wrappers; other work needs the component
    /// itself from the property.
    /// </summary>
    private UIPlayerTitle _loverPlayerTitle;
    private string loverVoiceCtrl_Name = "loverVoiceCtrl";
    private UIVoiceCtrl _loverVoiceCtrl;
    private string MarryCardBackGround_Name = "MarryCardBackGround";
    private UITexture _MarryCardBackGround;
    private string myHeadIcon_Name = "myHeadIcon";
    private UITexture _myHeadIcon;
    private string myInputInfo_Name = "myInputInfo";
    /// <summary>
    /// The only UIInput; its wrappers expose Text but, unlike the label wrappers, no MsgId.
    /// </summary>
    private UIInput _myInputInfo;
    private string myNickName_Name = "myNickName";
    private UILabel _myNickName;
    private string myPlayerTitle_Name = "myPlayerTitle";
    private UIPlayerTitle _myPlayerTitle;
    private string myRecordBtn_Name = "myRecordBtn";
    private GameObject _myRecordBtn;
    private string myVoiceCtrl_Name = "myVoiceCtrl";
    /// <summary>
    /// One of two UIVoiceCtrl fields, bound by cast just like the lover-side _loverVoiceCtrl.
    /// </summary>
    private UIVoiceCtrl _myVoiceCtrl;
    private string nickNamePanelGO_Name = "nickNamePanelGO";
    private GameObject _nickNamePanelGO;
    private string ringIcon_Name = "ringIcon";
    private UITexture _ringIcon;
    private string saveBtnGroup_lover_Name = "saveBtnGroup_lover";
    private GameObject _saveBtnGroup_lover;
    private string sweetLevel_Name = "sweetLevel";
    private UILabel _sweetLevel;
    private string sweetSlider_Name = "sweetSlider";
    private UISlider _sweetSlider;
    private string sweetTitle_Name = "sweetTitle";
    private UILabel _sweetTitle;
    private string sweetValue_Name = "sweetValue";
    private UILabel _sweetValue;
    private string voiceGroup_lover_Name = "voiceGroup_lover";
    private GameObject _voiceGroup_lover;
    private string weddingBtn_Name = "weddingBtn";
    private GameObject _weddingBtn;
    private string weddingIcon_Name = "weddingIcon";
    private GameObject _weddingIcon;

    /// <summary>
    /// Returns the label Init bound under anniversaryDay. With no binding, the first call stores
    /// DefaultUIData.GetDefaultObject&lt;UILabel&gt;() in the field and returns it, and later calls
    /// return that cached fallback until Init binds a real label.
    /// </summary>
    public UILabel anniversaryDay
    {
        // NoInlining stops the runtime from inlining this accessor into its callers; the value
        // returned is unaffected.
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _anniversaryDay)
            {
                _anniversaryDay = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _anniversaryDay;
        }
    }
    /// <summary>
    /// Bound to the GameObject carrying the UIProgramData that exports AnniversaryObj, otherwise
    /// the non-generic DefaultUIData.GetDefaultObject() result is cached here.
    /// </summary>
    public GameObject AnniversaryObj
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // For GameObject the == operator is overloaded by Unity, so a destroyed object also
            // counts as null here and is replaced by the fallback.
            if (null == _AnniversaryObj)
            {
                _AnniversaryObj = DefaultUIData.GetDefaultObject();
            }
            return _AnniversaryObj;
        }
    }
    /// <summary>
    /// Returns the exported UISlider for AwardSlider or a cached UISlider fallback;
    /// AwardSlider_sliderValue reads and writes through it.
    /// </summary>
    public UISlider AwardSlider
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _AwardSlider)
            {
                _AwardSlider = DefaultUIData.GetDefaultObject<UISlider>();
            }
            return _AwardSlider;
        }
    }
    /// <summary>
    /// GameObject taken from the UIProgramData's own object; DiyEffectRoot_Active is its only
    /// wrapper.
    /// </summary>
    public GameObject DiyEffectRoot
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _DiyEffectRoot)
            {
                _DiyEffectRoot = DefaultUIData.GetDefaultObject();
            }
            return _DiyEffectRoot;
        }
    }
    /// <summary>
    /// Separate binding from DiyEffectRoot: each key matches its own export entry, so one missing
    /// from the hierarchy leaves the other unaffected.
    /// </summary>
    public GameObject EffectRoot
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _EffectRoot)
            {
                _EffectRoot = DefaultUIData.GetDefaultObject();
            }
            return _EffectRoot;
        }
    }
    /// <summary>
    /// When unbound, this returns the GameObject fallback, and FillLoveAwardPanel_Active then
    /// toggles that fallback object instead of a panel.
    /// </summary>
    public GameObject FillLoveAwardPanel
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _FillLoveAwardPanel)
            {
                _FillLoveAwardPanel = DefaultUIData.GetDefaultObject();
            }
            return _FillLoveAwardPanel;
        }
    }
    /// <summary>
    /// Exposes the bound object and its active state only; nothing in this class instantiates or
    /// parents anything from it.
    /// </summary>
    public GameObject FixLoveMaterialCopyGO
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _FixLoveMaterialCopyGO)
            {
                _FixLoveMaterialCopyGO = DefaultUIData.GetDefaultObject();
            }
            return _FixLoveMaterialCopyGO;
        }
    }
    /// <summary>
    /// Grid used by FixLoveMaterialGrid_Reposition, _Active and _enabled; all three act on the
    /// UIGrid fallback if Init bound no grid.
    /// </summary>
    public UIGrid FixLoveMaterialGrid
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _FixLoveMaterialGrid)
            {
                _FixLoveMaterialGrid = DefaultUIData.GetDefaultObject<UIGrid>();
            }
            return _FixLoveMaterialGrid;
        }
    }
    /// <summary>
    /// Cast from the exported component; a wrong-typed export leaves the field null and the generic
    /// fallback is used.
    /// </summary>
    public UIItemContent FixLoveMaterialItemContent
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _FixLoveMaterialItemContent)
            {
                _FixLoveMaterialItemContent = DefaultUIData.GetDefaultObject<UIItemContent>();
            }
            return _FixLoveMaterialItemContent;
        }
    }
    /// <summary>
    /// Bound to the object carrying the UIProgramData keyed getAwardBtn; getAwardBtn_Active toggles
    /// that object as a whole.
    /// </summary>
    public GameObject getAwardBtn
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _getAwardBtn)
            {
                _getAwardBtn = DefaultUIData.GetDefaultObject();
            }
            return _getAwardBtn;
        }
    }
    /// <summary>
    /// Bound like getAwardBtn but under its own key, so the button and this object can be shown or
    /// hidden independently.
    /// </summary>
    public GameObject GetAwardSprite
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _GetAwardSprite)
            {
                _GetAwardSprite = DefaultUIData.GetDefaultObject();
            }
            return _GetAwardSprite;
        }
    }
    /// <summary>
    /// VipHeadIcon for the Love_Self_VipHead key; falls back to
    /// DefaultUIData.GetDefaultObject&lt;VipHeadIcon&gt;() when not exported.
    /// </summary>
    public VipHeadIcon Love_Self_VipHead
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _Love_Self_VipHead)
            {
                _Love_Self_VipHead = DefaultUIData.GetDefaultObject<VipHeadIcon>();
            }
            return _Love_Self_VipHead;
        }
    }
    /// <summary>
    /// Separate VipHeadIcon from Love_Self_VipHead; binding one does not bind the other even if
    /// both sit on the same object.
    /// </summary>
    public VipHeadIcon Love_VipHead
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _Love_VipHead)
            {
                _Love_VipHead = DefaultUIData.GetDefaultObject<VipHeadIcon>();
            }
            return _Love_VipHead;
        }
    }
    /// <summary>
    /// The key string is used exactly as spelled in its _Name field; an exported VariableName
    /// spelled any other way will not bind here.
    /// </summary>
    public UIItemContent LoveRamdomMaterialItemContent
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _LoveRamdomMaterialItemContent)
            {
                _LoveRamdomMaterialItemContent = DefaultUIData.GetDefaultObject<UIItemContent>();
            }
            return _LoveRamdomMaterialItemContent;
        }
    }
    /// <summary>
    /// GameObject binding for LoveRandomMaterialCopyGO, reachable directly or through its _Active
    /// wrapper.
    /// </summary>
    public GameObject LoveRandomMaterialCopyGO
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _LoveRandomMaterialCopyGO)
            {
                _LoveRandomMaterialCopyGO = DefaultUIData.GetDefaultObject();
            }
            return _LoveRandomMaterialCopyGO;
        }
    }
    /// <summary>
    /// UIGrid bound under the LoveRandomMateriial key; LoveRandomMateriial_Reposition calls into
    /// whatever this returns.
    /// </summary>
    public UIGrid LoveRandomMateriial
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _LoveRandomMateriial)
            {
                _LoveRandomMateriial = DefaultUIData.GetDefaultObject<UIGrid>();
            }
            return _LoveRandomMateriial;
        }
    }
    /// <summary>
    /// UITexture for the loverHeadIcon key; its mainTexture wrappers write to the fallback texture
    /// widget when nothing was bound.
    /// </summary>
    public UITexture loverHeadIcon
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _loverHeadIcon)
            {
                _loverHeadIcon = DefaultUIData.GetDefaultObject<UITexture>();
            }
            return _loverHeadIcon;
        }
    }
    /// <summary>
    /// GameObject taken from the UIProgramData carrying the loverHelpBookGO entry.
    /// </summary>
    public GameObject loverHelpBookGO
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _loverHelpBookGO)
            {
                _loverHelpBookGO = DefaultUIData.GetDefaultObject();
            }
            return _loverHelpBookGO;
        }
    }
    /// <summary>
    /// GameObject bound from the loverInfoGroup entry; hiding it through loverInfoGroup_Active also
    /// hides any bound widgets that are its children in the hierarchy.
    /// </summary>
    public GameObject loverInfoGroup
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _loverInfoGroup)
            {
                _loverInfoGroup = DefaultUIData.GetDefaultObject();
            }
            return _loverInfoGroup;
        }
    }
    /// <summary>
    /// An exported UIInput under this name would fail the UILabel cast and leave the fallback label
    /// in use.
    /// </summary>
    public UILabel loverInputInfo
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _loverInputInfo)
            {
                _loverInputInfo = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _loverInputInfo;
        }
    }
    /// <summary>
    /// UILabel for the loverNickName key, read and written through loverNickName_Text and
    /// loverNickName_MsgId.
    /// </summary>
    public UILabel loverNickName
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _loverNickName)
            {
                _loverNickName = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _loverNickName;
        }
    }
    /// <summary>
    /// Delete reads this getter, so calling Delete with no binding first caches the fallback here
    /// before comparing against it.
    /// </summary>
    public GameObject loverPanelGO
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _loverPanelGO)
            {
                _loverPanelGO = DefaultUIData.GetDefaultObject();
            }
            return _loverPanelGO;
        }
    }
    /// <summary>
    /// UIPlayerTitle bound by cast under loverPlayerTitle; a null cast result gives the
    /// UIPlayerTitle fallback.
    /// </summary>
    public UIPlayerTitle loverPlayerTitle
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _loverPlayerTitle)
            {
                _loverPlayerTitle = DefaultUIData.GetDefaultObject<UIPlayerTitle>();
            }
            return _loverPlayerTitle;
        }
    }
    /// <summary>
    /// UIVoiceCtrl for the lover side; its wrappers toggle either the component or its GameObject.
    /// </summary>
    public UIVoiceCtrl loverVoiceCtrl
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _loverVoiceCtrl)
            {
                _loverVoiceCtrl = DefaultUIData.GetDefaultObject<UIVoiceCtrl>();
            }
            return _loverVoiceCtrl;
        }
    }
    /// <summary>
    /// UITexture bound under MarryCardBackGround, with mainTexture and mainTextureAlpha wrappers
    /// below.
    /// </summary>
    public UITexture MarryCardBackGround
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _MarryCardBackGround)
            {
                _MarryCardBackGround = DefaultUIData.GetDefaultObject<UITexture>();
            }
            return _MarryCardBackGround;
        }
    }
    /// <summary>
    /// UITexture for the myHeadIcon key, counterpart of loverHeadIcon with the same set of
    /// wrappers.
    /// </summary>
    public UITexture myHeadIcon
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _myHeadIcon)
            {
                _myHeadIcon = DefaultUIData.GetDefaultObject<UITexture>();
            }
            return _myHeadIcon;
        }
    }
    /// <summary>
    /// Returns the exported UIInput or a UIInput fallback; myInputInfo_Text goes through it.
    /// </summary>
    public UIInput myInputInfo
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _myInputInfo)
            {
                _myInputInfo = DefaultUIData.GetDefaultObject<UIInput>();
            }
            return _myInputInfo;
        }
    }
    /// <summary>
    /// UILabel for the myNickName key; text and MsgId wrappers go through it.
    /// </summary>
    public UILabel myNickName
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _myNickName)
            {
                _myNickName = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _myNickName;
        }
    }
    /// <summary>
    /// UIPlayerTitle for the myPlayerTitle key, bound the same way as loverPlayerTitle but from its
    /// own entry.
    /// </summary>
    public UIPlayerTitle myPlayerTitle
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _myPlayerTitle)
            {
                _myPlayerTitle = DefaultUIData.GetDefaultObject<UIPlayerTitle>();
            }
            return _myPlayerTitle;
        }
    }
    /// <summary>
    /// GameObject bound from the myRecordBtn entry; its wrapper toggles the whole object, not a
    /// component.
    /// </summary>
    public GameObject myRecordBtn
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _myRecordBtn)
            {
                _myRecordBtn = DefaultUIData.GetDefaultObject();
            }
            return _myRecordBtn;
        }
    }
    /// <summary>
    /// UIVoiceCtrl for the myVoiceCtrl key; it falls back on its own, separately from
    /// loverVoiceCtrl.
    /// </summary>
    public UIVoiceCtrl myVoiceCtrl
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _myVoiceCtrl)
            {
                _myVoiceCtrl = DefaultUIData.GetDefaultObject<UIVoiceCtrl>();
            }
            return _myVoiceCtrl;
        }
    }
    /// <summary>
    /// GameObject bound from the nickNamePanelGO entry.
    /// </summary>
    public GameObject nickNamePanelGO
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _nickNamePanelGO)
            {
                _nickNamePanelGO = DefaultUIData.GetDefaultObject();
            }
            return _nickNamePanelGO;
        }
    }
    /// <summary>
    /// UITexture bound under ringIcon; texture wrappers below forward to it.
    /// </summary>
    public UITexture ringIcon
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _ringIcon)
            {
                _ringIcon = DefaultUIData.GetDefaultObject<UITexture>();
            }
            return _ringIcon;
        }
    }
    /// <summary>
    /// GameObject bound from the saveBtnGroup_lover entry.
    /// </summary>
    public GameObject saveBtnGroup_lover
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _saveBtnGroup_lover)
            {
                _saveBtnGroup_lover = DefaultUIData.GetDefaultObject();
            }
            return _saveBtnGroup_lover;
        }
    }
    /// <summary>
    /// UILabel for sweetLevel, with Text and MsgId wrappers.
    /// </summary>
    public UILabel sweetLevel
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _sweetLevel)
            {
                _sweetLevel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _sweetLevel;
        }
    }
    /// <summary>
    /// UISlider for sweetSlider; sweetSlider_sliderValue goes through it.
    /// </summary>
    public UISlider sweetSlider
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _sweetSlider)
            {
                _sweetSlider = DefaultUIData.GetDefaultObject<UISlider>();
            }
            return _sweetSlider;
        }
    }
    /// <summary>
    /// UILabel for sweetTitle, bound by cast like the other labels.
    /// </summary>
    public UILabel sweetTitle
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _sweetTitle)
            {
                _sweetTitle = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _sweetTitle;
        }
    }
    /// <summary>
    /// UILabel for sweetValue, bound by cast like the other labels.
    /// </summary>
    public UILabel sweetValue
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _sweetValue)
            {
                _sweetValue = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _sweetValue;
        }
    }
    /// <summary>
    /// GameObject bound from the voiceGroup_lover entry.
    /// </summary>
    public GameObject voiceGroup_lover
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _voiceGroup_lover)
            {
                _voiceGroup_lover = DefaultUIData.GetDefaultObject();
            }
            return _voiceGroup_lover;
        }
    }
    /// <summary>
    /// GameObject bound from the weddingBtn entry; weddingBtn_Active shows or hides it.
    /// </summary>
    public GameObject weddingBtn
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _weddingBtn)
            {
                _weddingBtn = DefaultUIData.GetDefaultObject();
            }
            return _weddingBtn;
        }
    }
    /// <summary>
    /// GameObject bound from the weddingIcon entry, independent of weddingBtn.
    /// </summary>
    public GameObject weddingIcon
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _weddingIcon)
            {
                _weddingIcon = DefaultUIData.GetDefaultObject();
            }
            return _weddingIcon;
        }
    }

    /// <summary>
    /// Binds fields from the hierarchy under InRoot. It returns without binding when InRoot is null
    /// or holds no UIProgramData; otherwise it visits each UIProgramData and each of its export
    /// entries in order and assigns the field whose key equals the entry's VariableName. Entries
    /// whose names match no key are ignored, and unmatched fields keep their earlier value, which
    /// may be a fallback cached by a getter. Calling Init again with another root overwrites only
    /// the names found there.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Init(GameObject InRoot)
    {
        if (null == InRoot)
        {
            return;
        }

        // Activates the root and leaves it active after Init returns, including on the early
        // return when no UIProgramData is found.
        InRoot.SetActive(true);
        // Passing true also collects components on inactive children, so widgets hidden in the
        // prefab are still bound.
        UIProgramData[] arrUIProgramData = InRoot.GetComponentsInChildren<UIProgramData>(true);
        // With nothing to visit, every field keeps its current value, and unbound ones fall back
        // on first access.
        if (null == arrUIProgramData || arrUIProgramData.Length < 1)
        {
            return;
        }

        // Example: a UIProgramData on object X whose ExportData holds an entry named weddingBtn
        // and an entry named sweetLevel carrying a UILabel sets _weddingBtn to X and _sweetLevel
        // to that label.
        for (int i = 0; i < arrUIProgramData.Length; ++i)
        {
            UIProgramData uiProgramData = arrUIProgramData[i];
            // A UIProgramData with no export entries contributes nothing, so the loop moves on to
            // the next one.
            if (null == uiProgramData.ExportData || uiProgramData.ExportData.Length <= 0)
            {
                continue;
            }

            for (int j = 0; j < uiProgramData.ExportData.Length; ++j)
            {
                UIExportData uiExportData = uiProgramData.ExportData[j];
                // Null slots in ExportData are skipped rather than dereferenced.
                if (null == uiExportData)
                {
                    continue;
                }

                // Keys are compared with string ==, which is ordinal and case-sensitive. All key
                // strings are distinct, so at most one branch matches and branch order does not
                // change the result. If two entries share a VariableName, the one visited later
                // overwrites the earlier binding.
                if (loverInputInfo_Name == uiExportData.VariableName)
                {
                    // as yields null when UIComponent is not a UILabel, which sets the field to
                    // null, even over a fallback cached earlier; the getter then fetches a
                    // fallback again on next use.
                    _loverInputInfo = uiExportData.UIComponent as UILabel;
                }
                else if (loverNickName_Name == uiExportData.VariableName)
                {
                    _loverNickName = uiExportData.UIComponent as UILabel;
                }
                else if (loverPanelGO_Name == uiExportData.VariableName)
                {
                    // GameObject bindings ignore UIComponent and take the object the UIProgramData
                    // sits on, so for these keys the entry only names the object; every GameObject
                    // branch below works this way.
                    _loverPanelGO = uiProgramData.gameObject;
                }
                else if (loverPlayerTitle_Name == uiExportData.VariableName)
                {
                    _loverPlayerTitle = uiExportData.UIComponent as UIPlayerTitle;
                }
                else if (loverVoiceCtrl_Name == uiExportData.VariableName)
                {
                    _loverVoiceCtrl = uiExportData.UIComponent as UIVoiceCtrl;
                }
                else if (MarryCardBackGround_Name == uiExportData.VariableName)
                {
                    _MarryCardBackGround = uiExportData.UIComponent as UITexture;
                }
                else if (myHeadIcon_Name == uiExportData.VariableName)
                {
                    _myHeadIcon = uiExportData.UIComponent as UITexture;
                }
                else if (myInputInfo_Name == uiExportData.VariableName)
                {
                    // The only branch casting to UIInput; a UILabel exported under myInputInfo
                    // would leave this field null.
                    _myInputInfo = uiExportData.UIComponent as UIInput;
                }
                else if (myNickName_Name == uiExportData.VariableName)
                {
                    _myNickName = uiExportData.UIComponent as UILabel;
                }
                else if (myPlayerTitle_Name == uiExportData.VariableName)
                {
                    _myPlayerTitle = uiExportData.UIComponent as UIPlayerTitle;
                }
                else if (myRecordBtn_Name == uiExportData.VariableName)
                {
                    // Binds the object carrying the UIProgramData, so myRecordBtn_Active toggles
                    // that whole object.
                    _myRecordBtn = uiProgramData.gameObject;
                }
                else if (myVoiceCtrl_Name == uiExportData.VariableName)
                {
                    _myVoiceCtrl = uiExportData.UIComponent as UIVoiceCtrl;
                }
                else if (nickNamePanelGO_Name == uiExportData.VariableName)
                {
                    _nickNamePanelGO = uiProgramData.gameObject;
                }
                else if (ringIcon_Name == uiExportData.VariableName)
                {
                    // A non-UITexture component exported as ringIcon leaves the field null and the
                    // texture wrappers act on the fallback.
                    _ringIcon = uiExportData.UIComponent as UITexture;
                }
                else if (saveBtnGroup_lover_Name == uiExportData.VariableName)
                {
                    _saveBtnGroup_lover = uiProgramData.gameObject;
                }
                else if (sweetLevel_Name == uiExportData.VariableName)
                {
                    _sweetLevel = uiExportData.UIComponent as UILabel;
                }
                else if (sweetSlider_Name == uiExportData.VariableName)
                {
                    // Binds the slider that sweetSlider_sliderValue writes to.
                    _sweetSlider = uiExportData.UIComponent as UISlider;
                }
                else if (sweetTitle_Name == uiExportData.VariableName)
                {
                    _sweetTitle = uiExportData.UIComponent as UILabel;
                }
                else if (sweetValue_Name == uiExportData.VariableName)
                {
                    _sweetValue = uiExportData.UIComponent as UILabel;
                }
                else if (voiceGroup_lover_Name == uiExportData.VariableName)
                {
                    _voiceGroup_lover = uiProgramData.gameObject;
                }
                else if (weddingBtn_Name == uiExportData.VariableName)
                {
                    _weddingBtn = uiProgramData.gameObject;
                }
                else if (weddingIcon_Name == uiExportData.VariableName)
                {
                    _weddingIcon = uiProgramData.gameObject;
                }
                else if (anniversaryDay_Name == uiExportData.VariableName)
                {
                    // The anniversary, award and material keys are tested after the lover, my and
                    // sweet ones; since keys are distinct, this only affects how many comparisons
                    // an entry passes through.
                    _anniversaryDay = uiExportData.UIComponent as UILabel;
                }
                else if (AnniversaryObj_Name == uiExportData.VariableName)
                {
                    _AnniversaryObj = uiProgramData.gameObject;
                }
                else if (AwardSlider_Name == uiExportData.VariableName)
                {
                    _AwardSlider = uiExportData.UIComponent as UISlider;
                }
                else if (DiyEffectRoot_Name == uiExportData.VariableName)
                {
                    _DiyEffectRoot = uiProgramData.gameObject;
                }
                else if (EffectRoot_Name == uiExportData.VariableName)
                {
                    _EffectRoot = uiProgramData.gameObject;
                }
                else if (FillLoveAwardPanel_Name == uiExportData.VariableName)
                {
                    // FillLoveAwardPanel binds the carrier object, not the exported component.
                    _FillLoveAwardPanel = uiProgramData.gameObject;
                }
                else if (FixLoveMaterialCopyGO_Name == uiExportData.VariableName)
                {
                    _FixLoveMaterialCopyGO = uiProgramData.gameObject;
                }
                else if (FixLoveMaterialGrid_Name == uiExportData.VariableName)
                {
                    // Grid binding used later by FixLoveMaterialGrid_Reposition.
                    _FixLoveMaterialGrid = uiExportData.UIComponent as UIGrid;
                }
                else if (FixLoveMaterialItemContent_Name == uiExportData.VariableName)
                {
                    _FixLoveMaterialItemContent = uiExportData.UIComponent as UIItemContent;
                }
                else if (getAwardBtn_Name == uiExportData.VariableName)
                {
                    _getAwardBtn = uiProgramData.gameObject;
                }
                else if (GetAwardSprite_Name == uiExportData.VariableName)
                {
                    _GetAwardSprite = uiProgramData.gameObject;
                }
                else if (Love_Self_VipHead_Name == uiExportData.VariableName)
                {
                    // The two VipHeadIcon keys bind independently, each through its own cast.
                    _Love_Self_VipHead = uiExportData.UIComponent as VipHeadIcon;
                }
                else if (Love_VipHead_Name == uiExportData.VariableName)
                {
                    _Love_VipHead = uiExportData.UIComponent as VipHeadIcon;
                }
                else if (LoveRamdomMaterialItemContent_Name == uiExportData.VariableName)
                {
                    _LoveRamdomMaterialItemContent = uiExportData.UIComponent as UIItemContent;
                }
                else if (LoveRandomMaterialCopyGO_Name == uiExportData.VariableName)
                {
                    _LoveRandomMaterialCopyGO = uiProgramData.gameObject;
                }
                else if (LoveRandomMateriial_Name == uiExportData.VariableName)
                {
                    // Grid binding used later by LoveRandomMateriial_Reposition.
                    _LoveRandomMateriial = uiExportData.UIComponent as UIGrid;
                }
                else if (loverHeadIcon_Name == uiExportData.VariableName)
                {
                    _loverHeadIcon = uiExportData.UIComponent as UITexture;
                }
                else if (loverHelpBookGO_Name == uiExportData.VariableName)
                {
                    _loverHelpBookGO = uiProgramData.gameObject;
                }
                else if (loverInfoGroup_Name == uiExportData.VariableName)
                {
                    // Last branch; an entry that reaches here without matching is silently
                    // ignored.
                    _loverInfoGroup = uiProgramData.gameObject;
                }
            }
        }
    }

    /// <summary>
    /// Destroys the bound loverPanelGO with DestroyImmediate, which removes it at once rather than
    /// at the end of the frame, along with its child objects. It reads loverPanelGO through the
    /// getter, so with no binding the fallback is cached first, and the comparison with
    /// DefaultUIData.GetDefaultObject() is what skips destroying that fallback. No other field is
    /// cleared; after the destroy, loverPanelGO compares equal to null under Unity's ==, so the
    /// next getter call replaces it with the fallback.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Delete()
    {
        if (null != loverPanelGO)
        {
            if (DefaultUIData.GetDefaultObject() != loverPanelGO)
            {
                UnityEngine.MonoBehaviour.DestroyImmediate(loverPanelGO);
            }
        }
    }
    /// <summary>
    /// Reports activeSelf of the label's GameObject, so it can be true while a parent is inactive
    /// and the label is not shown. Setting it activates or deactivates that GameObject; with no
    /// label the set is ignored.
    /// </summary>
    public bool anniversaryDay_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // The short-circuit && keeps gameObject from being read when the label is null.
            return null != anniversaryDay && anniversaryDay.gameObject.activeSelf;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != anniversaryDay)
            {
                anniversaryDay.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Toggles only the component's enabled flag, leaving the GameObject and its other components
    /// active.
    /// </summary>
    public bool anniversaryDay_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != anniversaryDay && anniversaryDay.enabled;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != anniversaryDay)
            {
                anniversaryDay.enabled = value;
            }
        }
    }
    /// <summary>
    /// Forwards to the label's text; with no label the getter yields string.Empty rather than null
    /// and the setter does nothing.
    /// </summary>
    public string anniversaryDay_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != anniversaryDay)
            {
                return anniversaryDay.text;
            }
            return string.Empty;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != anniversaryDay)
            {
                anniversaryDay.text = value;
            }
        }
    }
    /// <summary>
    /// Forwards MsgId, returning 0 when no label exists. An unbound name writes to the fallback
    /// label instead of being dropped, because the getter substitutes it before the null check.
    /// </summary>
    public int anniversaryDay_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != anniversaryDay)
            {
                return anniversaryDay.MsgId;
            }
            return default(int);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != anniversaryDay)
            {
                anniversaryDay.MsgId = value;
            }
        }
    }
    /// <summary>
    /// GameObject-typed, so activeSelf and SetActive apply to the bound object directly rather than
    /// through gameObject.
    /// </summary>
    public bool AnniversaryObj_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != AnniversaryObj && AnniversaryObj.activeSelf;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != AnniversaryObj)
            {
                AnniversaryObj.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Shows or hides the slider's GameObject, which also hides any child widgets under it.
    /// </summary>
    public bool AwardSlider_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != AwardSlider && AwardSlider.gameObject.activeSelf;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != AwardSlider)
            {
                AwardSlider.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Disabling the slider component keeps it visible but stops that component from running.
    /// </summary>
    public bool AwardSlider_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != AwardSlider && AwardSlider.enabled;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != AwardSlider)
            {
                AwardSlider.enabled = value;
            }
        }
    }
    /// <summary>
    /// Forwards to sliderValue with no clamping here, returning 0 when no slider exists. Example:
    /// setting 0.5 while unbound writes 0.5 into the fallback UISlider, if that is not null, and
    /// reading it back then yields the fallback's value, not 0.
    /// </summary>
    public float AwardSlider_sliderValue
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != AwardSlider)
            {
                return AwardSlider.sliderValue;
            }
            return default(float);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != AwardSlider)
            {
                AwardSlider.sliderValue = value;
            }
        }
    }
    /// <summary>
    /// Active flag of the DiyEffectRoot object; hiding it also hides its children.
    /// </summary>
    public bool DiyEffectRoot_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != DiyEffectRoot && DiyEffectRoot.activeSelf;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != DiyEffectRoot)
            {
                DiyEffectRoot.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Active flag of the EffectRoot object, separate from DiyEffectRoot_Active.
    /// </summary>
    public bool EffectRoot_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != EffectRoot && EffectRoot.activeSelf;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != EffectRoot)
            {
                EffectRoot.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Shows or hides the FillLoveAwardPanel object; when unbound, this toggles the GameObject
    /// fallback instead.
    /// </summary>
    public bool FillLoveAwardPanel_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != FillLoveAwardPanel && FillLoveAwardPanel.activeSelf;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != FillLoveAwardPanel)
            {
                FillLoveAwardPanel.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Active flag of the copy object itself; objects made from it elsewhere are not affected.
    /// </summary>
    public bool FixLoveMaterialCopyGO_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != FixLoveMaterialCopyGO && FixLoveMaterialCopyGO.activeSelf;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != FixLoveMaterialCopyGO)
            {
                FixLoveMaterialCopyGO.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Toggles the grid's GameObject, unlike FixLoveMaterialGrid_enabled, which only toggles the
    /// UIGrid component.
    /// </summary>
    public bool FixLoveMaterialGrid_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != FixLoveMaterialGrid && FixLoveMaterialGrid.gameObject.activeSelf;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != FixLoveMaterialGrid)
            {
                FixLoveMaterialGrid.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Toggles only the UIGrid component, leaving its GameObject and child items active.
    /// </summary>
    public bool FixLoveMaterialGrid_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != FixLoveMaterialGrid && FixLoveMaterialGrid.enabled;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != FixLoveMaterialGrid)
            {
                FixLoveMaterialGrid.enabled = value;
            }
        }
    }
    /// <summary>
    /// Asks the bound grid, or its fallback, to lay out its children again; nothing happens when
    /// the grid is null.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void FixLoveMaterialGrid_Reposition()
    {
        if (null != FixLoveMaterialGrid)
        {
            FixLoveMaterialGrid.Reposition();
        }
    }
    /// <summary>
    /// Active flag of the GameObject holding FixLoveMaterialItemContent.
    /// </summary>
    public bool FixLoveMaterialItemContent_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != FixLoveMaterialItemContent && FixLoveMaterialItemContent.gameObject.activeSelf;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != FixLoveMaterialItemContent)
            {
                FixLoveMaterialItemContent.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Enabled flag of the UIItemContent component alone.
    /// </summary>
    public bool FixLoveMaterialItemContent_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != FixLoveMaterialItemContent && FixLoveMaterialItemContent.enabled;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != FixLoveMaterialItemContent)
            {
                FixLoveMaterialItemContent.enabled = value;
            }
        }
    }
    /// <summary>
    /// Shows or hides the getAwardBtn object.
    /// </summary>
    public bool getAwardBtn_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != getAwardBtn && getAwardBtn.activeSelf;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != getAwardBtn)
            {
                getAwardBtn.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Shows or hides the GetAwardSprite object, independently of getAwardBtn.
    /// </summary>
    public bool GetAwardSprite_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != GetAwardSprite && GetAwardSprite.activeSelf;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != GetAwardSprite)
            {
                GetAwardSprite.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Active flag of the GameObject holding Love_Self_VipHead.
    /// </summary>
    public bool Love_Self_VipHead_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != Love_Self_VipHead && Love_Self_VipHead.gameObject.activeSelf;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != Love_Self_VipHead)
            {
                Love_Self_VipHead.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Enabled flag of the Love_Self_VipHead component; the GameObject stays as it is.
    /// </summary>
    public bool Love_Self_VipHead_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != Love_Self_VipHead && Love_Self_VipHead.enabled;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != Love_Self_VipHead)
            {
                Love_Self_VipHead.enabled = value;
            }
        }
    }
    /// <summary>
    /// Active flag of the GameObject holding Love_VipHead.
    /// </summary>
    public bool Love_VipHead_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != Love_VipHead && Love_VipHead.gameObject.activeSelf;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != Love_VipHead)
            {
                Love_VipHead.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Enabled flag of the Love_VipHead component alone.
    /// </summary>
    public bool Love_VipHead_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != Love_VipHead && Love_VipHead.enabled;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != Love_VipHead)
            {
                Love_VipHead.enabled = value;
            }
        }
    }
    /// <summary>
    /// Active flag of the GameObject holding LoveRamdomMaterialItemContent.
    /// </summary>
    public bool LoveRamdomMaterialItemContent_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != LoveRamdomMaterialItemContent && LoveRamdomMaterialItemContent.gameObject.activeSelf;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoveRamdomMaterialItemContent)
            {
                LoveRamdomMaterialItemContent.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Enabled flag of the LoveRamdomMaterialItemContent component.
    /// </summary>
    public bool LoveRamdomMaterialItemContent_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != LoveRamdomMaterialItemContent && LoveRamdomMaterialItemContent.enabled;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoveRamdomMaterialItemContent)
            {
                LoveRamdomMaterialItemContent.enabled = value;
            }
        }
    }
    /// <summary>
    /// Active flag of the LoveRandomMaterialCopyGO object.
    /// </summary>
    public bool LoveRandomMaterialCopyGO_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != LoveRandomMaterialCopyGO && LoveRandomMaterialCopyGO.activeSelf;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoveRandomMaterialCopyGO)
            {
                LoveRandomMaterialCopyGO.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Toggles the GameObject of the LoveRandomMateriial grid.
    /// </summary>
    public bool LoveRandomMateriial_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != LoveRandomMateriial && LoveRandomMateriial.gameObject.activeSelf;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoveRandomMateriial)
            {
                LoveRandomMateriial.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Toggles only the LoveRandomMateriial UIGrid component.
    /// </summary>
    public bool LoveRandomMateriial_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != LoveRandomMateriial && LoveRandomMateriial.enabled;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LoveRandomMateriial)
            {
                LoveRandomMateriial.enabled = value;
            }
        }
    }
    /// <summary>
    /// Calls Reposition on the LoveRandomMateriial grid, or its fallback, when it is not null.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void LoveRandomMateriial_Reposition()
    {
        if (null != LoveRandomMateriial)
        {
            LoveRandomMateriial.Reposition();
        }
    }
    /// <summary>
    /// Active flag of the loverHeadIcon texture's GameObject.
    /// </summary>
    public bool loverHeadIcon_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != loverHeadIcon && loverHeadIcon.gameObject.activeSelf;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != loverHeadIcon)
            {
                loverHeadIcon.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Enabled flag of the loverHeadIcon UITexture component.
    /// </summary>
    public bool loverHeadIcon_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != loverHeadIcon && loverHeadIcon.enabled;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != loverHeadIcon)
            {
                loverHeadIcon.enabled = value;
            }
        }
    }
    /// <summary>
    /// Forwards mainTexture of the loverHeadIcon widget; reads yield null when no widget exists.
    /// </summary>
    public Texture loverHeadIcon_mainTexture
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != loverHeadIcon)
            {
                return loverHeadIcon.mainTexture;
            }
            return default(Texture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != loverHeadIcon)
            {
                loverHeadIcon.mainTexture = value;
            }
        }
    }
    /// <summary>
    /// Forwards mainTextureAlpha of the loverHeadIcon widget, a separate texture slot from
    /// mainTexture; reads yield null with no widget.
    /// </summary>
    public Texture loverHeadIcon_mainTextureAlpha
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != loverHeadIcon)
            {
                return loverHeadIcon.mainTextureAlpha;
            }
            return default(Texture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != loverHeadIcon)
            {
                loverHeadIcon.mainTextureAlpha = value;
            }
        }
    }
    /// <summary>
    /// Active flag of the loverHelpBookGO object.
    /// </summary>
    public bool loverHelpBookGO_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != loverHelpBookGO && loverHelpBookGO.activeSelf;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != loverHelpBookGO)
            {
                loverHelpBookGO.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Active flag of the loverInfoGroup object.
    /// </summary>
    public bool loverInfoGroup_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != loverInfoGroup && loverInfoGroup.activeSelf;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != loverInfoGroup)
            {
                loverInfoGroup.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Active flag of the loverInputInfo label's GameObject.
    /// </summary>
    public bool loverInputInfo_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != loverInputInfo && loverInputInfo.gameObject.activeSelf;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != loverInputInfo)
            {
                loverInputInfo.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Enabled flag of the loverInputInfo label.
    /// </summary>
    public bool loverInputInfo_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != loverInputInfo && loverInputInfo.enabled;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != loverInputInfo)
            {
                loverInputInfo.enabled = value;
            }
        }
    }
    /// <summary>
    /// Text of the loverInputInfo label, or string.Empty when there is none.
    /// </summary>
    public string loverInputInfo_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != loverInputInfo)
            {
                return loverInputInfo.text;
            }
            return string.Empty;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != loverInputInfo)
            {
                loverInputInfo.text = value;
            }
        }
    }
    /// <summary>
    /// MsgId of the loverInputInfo label, 0 when there is none.
    /// </summary>
    public int loverInputInfo_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != loverInputInfo)
            {
                return loverInputInfo.MsgId;
            }
            return default(int);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != loverInputInfo)
            {
                loverInputInfo.MsgId = value;
            }
        }
    }
    /// <summary>
    /// Active flag of the loverNickName label's GameObject.
    /// </summary>
    public bool loverNickName_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != loverNickName && loverNickName.gameObject.activeSelf;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != loverNickName)
            {
                loverNickName.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Enabled flag of the loverNickName label.
    /// </summary>
    public bool loverNickName_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != loverNickName && loverNickName.enabled;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != loverNickName)
            {
                loverNickName.enabled = value;
            }
        }
    }
    /// <summary>
    /// Text of the loverNickName label; writes while unbound land in the fallback label.
    /// </summary>
    public string loverNickName_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != loverNickName)
            {
                return loverNickName.text;
            }
            return string.Empty;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != loverNickName)
            {
                loverNickName.text = value;
            }
        }
    }
    /// <summary>
    /// MsgId of the loverNickName label, 0 when there is none.
    /// </summary>
    public int loverNickName_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != loverNickName)
            {
                return loverNickName.MsgId;
            }
            return default(int);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != loverNickName)
            {
                loverNickName.MsgId = value;
            }
        }
    }
    /// <summary>
    /// Active flag of the object Delete destroys; once it is destroyed, reading this returns the
    /// fallback's state.
    /// </summary>
    public bool loverPanelGO_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != loverPanelGO && loverPanelGO.activeSelf;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != loverPanelGO)
            {
                loverPanelGO.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Active flag of the loverPlayerTitle GameObject.
    /// </summary>
    public bool loverPlayerTitle_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != loverPlayerTitle && loverPlayerTitle.gameObject.activeSelf;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != loverPlayerTitle)
            {
                loverPlayerTitle.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Enabled flag of the loverPlayerTitle component.
    /// </summary>
    public bool loverPlayerTitle_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != loverPlayerTitle && loverPlayerTitle.enabled;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != loverPlayerTitle)
            {
                loverPlayerTitle.enabled = value;
            }
        }
    }
    /// <summary>
    /// Active flag of the loverVoiceCtrl GameObject.
    /// </summary>
    public bool loverVoiceCtrl_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != loverVoiceCtrl && loverVoiceCtrl.gameObject.activeSelf;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != loverVoiceCtrl)
            {
                loverVoiceCtrl.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Enabled flag of the loverVoiceCtrl component.
    /// </summary>
    public bool loverVoiceCtrl_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != loverVoiceCtrl && loverVoiceCtrl.enabled;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != loverVoiceCtrl)
            {
                loverVoiceCtrl.enabled = value;
            }
        }
    }
    /// <summary>
    /// Active flag of the MarryCardBackGround texture's GameObject.
    /// </summary>
    public bool MarryCardBackGround_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != MarryCardBackGround && MarryCardBackGround.gameObject.activeSelf;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != MarryCardBackGround)
            {
                MarryCardBackGround.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Enabled flag of the MarryCardBackGround UITexture.
    /// </summary>
    public bool MarryCardBackGround_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != MarryCardBackGround && MarryCardBackGround.enabled;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != MarryCardBackGround)
            {
                MarryCardBackGround.enabled = value;
            }
        }
    }
    /// <summary>
    /// mainTexture of the MarryCardBackGround widget; null is returned when there is none.
    /// </summary>
    public Texture MarryCardBackGround_mainTexture
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != MarryCardBackGround)
            {
                return MarryCardBackGround.mainTexture;
            }
            return default(Texture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != MarryCardBackGround)
            {
                MarryCardBackGround.mainTexture = value;
            }
        }
    }
    /// <summary>
    /// mainTextureAlpha of the MarryCardBackGround widget; null is returned when there is none.
    /// </summary>
    public Texture MarryCardBackGround_mainTextureAlpha
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != MarryCardBackGround)
            {
                return MarryCardBackGround.mainTextureAlpha;
            }
            return default(Texture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != MarryCardBackGround)
            {
                MarryCardBackGround.mainTextureAlpha = value;
            }
        }
    }
    /// <summary>
    /// Active flag of the myHeadIcon texture's GameObject.
    /// </summary>
    public bool myHeadIcon_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != myHeadIcon && myHeadIcon.gameObject.activeSelf;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != myHeadIcon)
            {
                myHeadIcon.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Enabled flag of the myHeadIcon UITexture.
    /// </summary>
    public bool myHeadIcon_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != myHeadIcon && myHeadIcon.enabled;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != myHeadIcon)
            {
                myHeadIcon.enabled = value;
            }
        }
    }
    /// <summary>
    /// mainTexture of the myHeadIcon widget; null is returned when there is none.
    /// </summary>
    public Texture myHeadIcon_mainTexture
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != myHeadIcon)
            {
                return myHeadIcon.mainTexture;
            }
            return default(Texture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != myHeadIcon)
            {
                myHeadIcon.mainTexture = value;
            }
        }
    }
    /// <summary>
    /// mainTextureAlpha of the myHeadIcon widget; null is returned when there is none.
    /// </summary>
    public Texture myHeadIcon_mainTextureAlpha
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != myHeadIcon)
            {
                return myHeadIcon.mainTextureAlpha;
            }
            return default(Texture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != myHeadIcon)
            {
                myHeadIcon.mainTextureAlpha = value;
            }
        }
    }
    /// <summary>
    /// Active flag of the myInputInfo GameObject.
    /// </summary>
    public bool myInputInfo_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != myInputInfo && myInputInfo.gameObject.activeSelf;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != myInputInfo)
            {
                myInputInfo.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Enabled flag of the myInputInfo UIInput component.
    /// </summary>
    public bool myInputInfo_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != myInputInfo && myInputInfo.enabled;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != myInputInfo)
            {
                myInputInfo.enabled = value;
            }
        }
    }
    /// <summary>
    /// Reads or sets the UIInput's text, returning string.Empty when there is no input.
    /// </summary>
    public string myInputInfo_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != myInputInfo)
            {
                return myInputInfo.text;
            }
            return string.Empty;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != myInputInfo)
            {
                myInputInfo.text = value;
            }
        }
    }
    /// <summary>
    /// Active flag of the myNickName label's GameObject.
    /// </summary>
    public bool myNickName_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != myNickName && myNickName.gameObject.activeSelf;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != myNickName)
            {
                myNickName.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Enabled flag of the myNickName label.
    /// </summary>
    public bool myNickName_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != myNickName && myNickName.enabled;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != myNickName)
            {
                myNickName.enabled = value;
            }
        }
    }
    /// <summary>
    /// Text of the myNickName label, or string.Empty when there is none.
    /// </summary>
    public string myNickName_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != myNickName)
            {
                return myNickName.text;
            }
            return string.Empty;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != myNickName)
            {
                myNickName.text = value;
            }
        }
    }
    /// <summary>
    /// MsgId of the myNickName label, 0 when there is none.
    /// </summary>
    public int myNickName_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != myNickName)
            {
                return myNickName.MsgId;
            }
            return default(int);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != myNickName)
            {
                myNickName.MsgId = value;
            }
        }
    }
    /// <summary>
    /// Active flag of the myPlayerTitle GameObject.
    /// </summary>
    public bool myPlayerTitle_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != myPlayerTitle && myPlayerTitle.gameObject.activeSelf;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != myPlayerTitle)
            {
                myPlayerTitle.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Enabled flag of the myPlayerTitle component.
    /// </summary>
    public bool myPlayerTitle_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != myPlayerTitle && myPlayerTitle.enabled;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != myPlayerTitle)
            {
                myPlayerTitle.enabled = value;
            }
        }
    }
    /// <summary>
    /// Active flag of the myRecordBtn object.
    /// </summary>
    public bool myRecordBtn_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != myRecordBtn && myRecordBtn.activeSelf;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != myRecordBtn)
            {
                myRecordBtn.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Active flag of the myVoiceCtrl GameObject.
    /// </summary>
    public bool myVoiceCtrl_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != myVoiceCtrl && myVoiceCtrl.gameObject.activeSelf;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != myVoiceCtrl)
            {
                myVoiceCtrl.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Enabled flag of the myVoiceCtrl component.
    /// </summary>
    public bool myVoiceCtrl_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != myVoiceCtrl && myVoiceCtrl.enabled;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != myVoiceCtrl)
            {
                myVoiceCtrl.enabled = value;
            }
        }
    }
    /// <summary>
    /// Active flag of the nickNamePanelGO object.
    /// </summary>
    public bool nickNamePanelGO_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != nickNamePanelGO && nickNamePanelGO.activeSelf;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != nickNamePanelGO)
            {
                nickNamePanelGO.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Active flag of the ringIcon texture's GameObject.
    /// </summary>
    public bool ringIcon_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != ringIcon && ringIcon.gameObject.activeSelf;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != ringIcon)
            {
                ringIcon.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Enabled flag of the ringIcon UITexture.
    /// </summary>
    public bool ringIcon_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != ringIcon && ringIcon.enabled;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != ringIcon)
            {
                ringIcon.enabled = value;
            }
        }
    }
    /// <summary>
    /// mainTexture of the ringIcon widget; null is returned when there is none.
    /// </summary>
    public Texture ringIcon_mainTexture
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != ringIcon)
            {
                return ringIcon.mainTexture;
            }
            return default(Texture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != ringIcon)
            {
                ringIcon.mainTexture = value;
            }
        }
    }
    /// <summary>
    /// mainTextureAlpha of the ringIcon widget; null is returned when there is none.
    /// </summary>
    public Texture ringIcon_mainTextureAlpha
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != ringIcon)
            {
                return ringIcon.mainTextureAlpha;
            }
            return default(Texture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != ringIcon)
            {
                ringIcon.mainTextureAlpha = value;
            }
        }
    }
    /// <summary>
    /// Active flag of the saveBtnGroup_lover object.
    /// </summary>
    public bool saveBtnGroup_lover_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != saveBtnGroup_lover && saveBtnGroup_lover.activeSelf;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != saveBtnGroup_lover)
            {
                saveBtnGroup_lover.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Active flag of the sweetLevel label's GameObject.
    /// </summary>
    public bool sweetLevel_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != sweetLevel && sweetLevel.gameObject.activeSelf;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != sweetLevel)
            {
                sweetLevel.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Enabled flag of the sweetLevel label.
    /// </summary>
    public bool sweetLevel_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != sweetLevel && sweetLevel.enabled;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != sweetLevel)
            {
                sweetLevel.enabled = value;
            }
        }
    }
    /// <summary>
    /// Text of the sweetLevel label, or string.Empty when there is none.
    /// </summary>
    public string sweetLevel_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != sweetLevel)
            {
                return sweetLevel.text;
            }
            return string.Empty;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != sweetLevel)
            {
                sweetLevel.text = value;
            }
        }
    }
    /// <summary>
    /// MsgId of the sweetLevel label, 0 when there is none.
    /// </summary>
    public int sweetLevel_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != sweetLevel)
            {
                return sweetLevel.MsgId;
            }
            return default(int);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != sweetLevel)
            {
                sweetLevel.MsgId = value;
            }
        }
    }
    /// <summary>
    /// Active flag of the sweetSlider GameObject.
    /// </summary>
    public bool sweetSlider_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != sweetSlider && sweetSlider.gameObject.activeSelf;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != sweetSlider)
            {
                sweetSlider.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Enabled flag of the sweetSlider component.
    /// </summary>
    public bool sweetSlider_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != sweetSlider && sweetSlider.enabled;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != sweetSlider)
            {
                sweetSlider.enabled = value;
            }
        }
    }
    /// <summary>
    /// sliderValue of sweetSlider, passed through unchanged; 0 when there is no slider.
    /// </summary>
    public float sweetSlider_sliderValue
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != sweetSlider)
            {
                return sweetSlider.sliderValue;
            }
            return default(float);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != sweetSlider)
            {
                sweetSlider.sliderValue = value;
            }
        }
    }
    /// <summary>
    /// Active flag of the sweetTitle label's GameObject.
    /// </summary>
    public bool sweetTitle_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != sweetTitle && sweetTitle.gameObject.activeSelf;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != sweetTitle)
            {
                sweetTitle.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Enabled flag of the sweetTitle label.
    /// </summary>
    public bool sweetTitle_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != sweetTitle && sweetTitle.enabled;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != sweetTitle)
            {
                sweetTitle.enabled = value;
            }
        }
    }
    /// <summary>
    /// Text of the sweetTitle label, or string.Empty when there is none.
    /// </summary>
    public string sweetTitle_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != sweetTitle)
            {
                return sweetTitle.text;
            }
            return string.Empty;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != sweetTitle)
            {
                sweetTitle.text = value;
            }
        }
    }
    /// <summary>
    /// MsgId of the sweetTitle label, 0 when there is none.
    /// </summary>
    public int sweetTitle_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != sweetTitle)
            {
                return sweetTitle.MsgId;
            }
            return default(int);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != sweetTitle)
            {
                sweetTitle.MsgId = value;
            }
        }
    }
    /// <summary>
    /// Active flag of the sweetValue label's GameObject.
    /// </summary>
    public bool sweetValue_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != sweetValue && sweetValue.gameObject.activeSelf;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != sweetValue)
            {
                sweetValue.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Enabled flag of the sweetValue label.
    /// </summary>
    public bool sweetValue_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != sweetValue && sweetValue.enabled;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != sweetValue)
            {
                sweetValue.enabled = value;
            }
        }
    }
    /// <summary>
    /// Text of the sweetValue label, or string.Empty when there is none.
    /// </summary>
    public string sweetValue_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != sweetValue)
            {
                return sweetValue.text;
            }
            return string.Empty;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != sweetValue)
            {
                sweetValue.text = value;
            }
        }
    }
    /// <summary>
    /// MsgId of the sweetValue label, 0 when there is none.
    /// </summary>
    public int sweetValue_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != sweetValue)
            {
                return sweetValue.MsgId;
            }
            return default(int);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != sweetValue)
            {
                sweetValue.MsgId = value;
            }
        }
    }
    /// <summary>
    /// Active flag of the voiceGroup_lover object.
    /// </summary>
    public bool voiceGroup_lover_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != voiceGroup_lover && voiceGroup_lover.activeSelf;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != voiceGroup_lover)
            {
                voiceGroup_lover.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Active flag of the weddingBtn object.
    /// </summary>
    public bool weddingBtn_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != weddingBtn && weddingBtn.activeSelf;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != weddingBtn)
            {
                weddingBtn.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Active flag of the weddingIcon object, separate from weddingBtn_Active.
    /// </summary>
    public bool weddingIcon_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != weddingIcon && weddingIcon.activeSelf;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != weddingIcon)
            {
                weddingIcon.SetActive(value);
            }
        }
    }
}
