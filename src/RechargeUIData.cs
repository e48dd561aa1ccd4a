public partial class RechargeUIData
{

    /// <summary>
    /// Public and read directly, with no lazy fallback like the properties below, so a caller sees
    /// null here until something assigns it.
    /// </summary>
    public UnityEngine.GameObject ObjectRoot;
    /// <summary>
    /// Each *_Name string is declared next to the backing field it is named after; this one has no
    /// initializer, so it starts as null, while entries such as awardGrid_Name start with a
    /// literal.
    /// </summary>
    private string AdvDoneLabel_Name;
    /// <summary>
    /// Backing field for AdvDoneLabel. The getter can overwrite it with a default object, so after
    /// the first read a non-null value here does not show whether a real scene object was ever
    /// assigned.
    /// </summary>
    private UnityEngine.GameObject _AdvDoneLabel;
    private string AdvTipsLabel_Name;
    private UnityEngine.GameObject _AdvTipsLabel;
    private string AlreadyBuy_Name;
    private UnityEngine.GameObject _AlreadyBuy;
    /// <summary>
    /// Starts with the same text as the property name awardGrid. The same holds for the other name
    /// strings that have an initializer, such as RechageGrid_Name and the tab-button names below.
    /// </summary>
    private string awardGrid_Name = "awardGrid";
    /// <summary>
    /// The lower-case awardGrid and the upper-case AwardGrid on the next lines are separate fields
    /// and separate properties, because C# is case-sensitive. Each has its own cached fallback, so
    /// assigning one leaves the other untouched.
    /// </summary>
    private UIGrid _awardGrid;
    private string AwardGrid_Name;
    /// <summary>
    /// Upper-case twin of _awardGrid. Check the case before editing, since a slip compiles fine and
    /// silently targets the other grid.
    /// </summary>
    private UIGrid _AwardGrid;
    private string awardItemContent_Name;
    private UIItemContent _awardItemContent;
    /// <summary>
    /// Stays in step with the awardItemCopy property name, like awardGrid_Name above; the matching
    /// field holds a plain GameObject rather than a component.
    /// </summary>
    private string awardItemCopy_Name = "awardItemCopy";
    private UnityEngine.GameObject _awardItemCopy;
    private string AwardPanel_AwardPanel_Name;
    /// <summary>
    /// Typed as an NGUI UIPanel component, so its getter uses the generic fallback that asks for a
    /// UIPanel rather than a bare GameObject.
    /// </summary>
    private UIPanel _AwardPanel_AwardPanel;
    private string BtnVipUITabCon_Name;
    private UITabcrtlContents _BtnVipUITabCon;
    private string BuyBtn_Name;
    private UnityEngine.GameObject _BuyBtn;
    private string CountDownLabel_Name;
    private UILabel _CountDownLabel;
    private string CurSelVIPLv_Name;
    private UISlicedSprite _CurSelVIPLv;
    private string Discount_Name;
    private UILabel _Discount;
    private string FashionCenterGrid_Name;
    private UIGrid _FashionCenterGrid;
    private string fashionIconMonoScript_Name;
    private MonoToScriptNoParamEvent _fashionIconMonoScript;
    private string FinishTag_Name;
    private UnityEngine.GameObject _FinishTag;
    private string firstAwardGrid_Name;
    private UIGrid _firstAwardGrid;
    private string firstAwardMono_Name;
    private MonoToScriptNoParamEvent _firstAwardMono;
    private string GetAwardBtnMono_Name;
    private MonoToScriptNoParamEvent _GetAwardBtnMono;
    private string GoBtn_Name;
    private UnityEngine.GameObject _GoBtn;
    private string iconTexture_Name;
    private UITexture _iconTexture;
    private string IntroduceLabel_Name;
    private UILabel _IntroduceLabel;
    private string ItemContent_Name;
    private UIItemContent _ItemContent;
    private string itemCopy_Name;
    private UnityEngine.GameObject _itemCopy;
    private string itemRootObj_Name;
    private MonoToScriptNoParamEvent _itemRootObj;
    private string LimitVIPLvSprite_Name;
    private UISlicedSprite _LimitVIPLvSprite;
    private string LvAwardGrid_Name;
    private UIGrid _LvAwardGrid;
    private string LvAwardItemCopy_Name;
    private UIItemContent _LvAwardItemCopy;
    private string m_vipItemContent_Name;
    private UIItemContent _m_vipItemContent;
    private string monotoScript_Name;
    private MonoToScriptNoParamEvent _monotoScript;
    private string mVipInfoNextGroup_Name;
    private UnityEngine.GameObject _mVipInfoNextGroup;
    private string NeedOnLineTimeLabel_Name;
    private UILabel _NeedOnLineTimeLabel;
    private string NewPrice_Name;
    private UILabel _NewPrice;
    private string NextVipLv_Name;
    private UISlicedSprite _NextVipLv;
    private string NextViplvNeedDiamond_Name;
    private UILabel _NextViplvNeedDiamond;
    private string OldPrice_Name;
    private UILabel _OldPrice;
    private string PrivilegeLabel_Name;
    private UILabel _PrivilegeLabel;
    /// <summary>
    /// The literal repeats the field's own spelling "RechageGrid" exactly, and the RechageGrid
    /// property below uses the same spelling.
    /// </summary>
    private string RechageGrid_Name = "RechageGrid";
    private UIGrid _RechageGrid;
    private string RechargeBtnUITabCon_Name;
    private UITabcrtlContents _RechargeBtnUITabCon;
    private string rechargeItemContent_Name;
    private UIItemContent _rechargeItemContent;
    private string RechargeItemDesc_Name;
    private UILabel _RechargeItemDesc;
    private string RechargeItemDiamondCount_Name;
    private UILabel _RechargeItemDiamondCount;
    private string RechargeItemIcon_Name;
    private UISprite _RechargeItemIcon;
    private string RechargeItemMoney_Name;
    private UILabel _RechargeItemMoney;
    private string RechargeItemName_Name;
    private UILabel _RechargeItemName;
    private string RechargeItemTag_Name;
    private UnityEngine.GameObject _RechargeItemTag;
    private string RechargeItemTagLabel_Name;
    private UILabel _RechargeItemTagLabel;
    /// <summary>
    /// The recharge and record item templates both carry name literals, and both are held as plain
    /// GameObjects.
    /// </summary>
    private string RechargeItemTemplate_Name = "RechargeItemTemplate";
    private UnityEngine.GameObject _RechargeItemTemplate;
    private string rechargePanel_Name;
    /// <summary>
    /// The lower-case rechargePanel is a UIPanel component, while RechargePanel just below is a
    /// GameObject. They differ in both case and type, so their getters call different
    /// GetDefaultObject overloads.
    /// </summary>
    private UIPanel _rechargePanel;
    private string RechargePanel_Name = "RechargePanel";
    /// <summary>
    /// GameObject twin of _rechargePanel. Its name string starts as "RechargePanel" while
    /// rechargePanel_Name starts as null.
    /// </summary>
    private UnityEngine.GameObject _RechargePanel;
    private string RecordGrid_Name = "RecordGrid";
    private UIGrid _RecordGrid;
    private string RecordItemBtn_Name;
    private UnityEngine.GameObject _RecordItemBtn;
    private string RecordItemBtnLabel_Name;
    private UILabel _RecordItemBtnLabel;
    private string RecordItemCopyBtn_Name;
    private UnityEngine.GameObject _RecordItemCopyBtn;
    private string RecordItemMoney_Name;
    private UILabel _RecordItemMoney;
    private string RecordItemOrder_Name;
    private UILabel _RecordItemOrder;
    private string RecordItemState_Name;
    private UILabel _RecordItemState;
    private string RecordItemTemplate_Name = "RecordItemTemplate";
    private UnityEngine.GameObject _RecordItemTemplate;
    private string RecordItemTime_Name;
    private UILabel _RecordItemTime;
    /// <summary>
    /// RecordPanel, RechargePanel, VipPanel and VipAwardPanel all have name literals and GameObject
    /// backing fields.
    /// </summary>
    private string RecordPanel_Name = "RecordPanel";
    private UnityEngine.GameObject _RecordPanel;
    private string RootObj_Name;
    private MonoToScriptNoParamEvent _RootObj;
    private string TimeLabel_Name;
    private UILabel _TimeLabel;
    private string timeObj_Name;
    private UnityEngine.GameObject _timeObj;
    private string TitleVIPLevel_Name;
    private UISlicedSprite _TitleVIPLevel;
    private string TodayTag_Name;
    private UnityEngine.GameObject _TodayTag;
    /// <summary>
    /// UIGetGifBtnLabel and UIGetGifBtnTabContent keep the "Gif" spelling in both the field names
    /// and the literals; a search for "Gift" will not find them.
    /// </summary>
    private string UIGetGifBtnLabel_Name = "UIGetGifBtnLabel";
    private UILabel _UIGetGifBtnLabel;
    private string UIGetGifBtnTabContent_Name = "UIGetGifBtnTabContent";
    private UITabcrtlContents _UIGetGifBtnTabContent;
    private string UIPrivilegeDragePanel_Name;
    private UnityEngine.GameObject _UIPrivilegeDragePanel;
    /// <summary>
    /// The tab buttons and their group (UITabBtnRecharge, UITabBtnRecord, UITabBtnVip,
    /// UITabBtnVipAward, UITabGroup) each start with a literal equal to their field name, and each
    /// backing field is a GameObject.
    /// </summary>
    private string UITabBtnRecharge_Name = "UITabBtnRecharge";
    private UnityEngine.GameObject _UITabBtnRecharge;
    private string UITabBtnRecord_Name = "UITabBtnRecord";
    private UnityEngine.GameObject _UITabBtnRecord;
    private string UITabBtnVip_Name = "UITabBtnVip";
    private UnityEngine.GameObject _UITabBtnVip;
    private string UITabBtnVipAward_Name = "UITabBtnVipAward";
    private UnityEngine.GameObject _UITabBtnVipAward;
    private string UITabGroup_Name = "UITabGroup";
    private UnityEngine.GameObject _UITabGroup;
    private string UIVipPrivilegeGiftLabel_Name;
    private UILabel _UIVipPrivilegeGiftLabel;
    private string UIVipTotalInfoLabel_Name;
    private UILabel _UIVipTotalInfoLabel;
    private string VipAwardPanel_Name = "VipAwardPanel";
    private UnityEngine.GameObject _VipAwardPanel;
    private string VIPCoolDown_Name;
    private UnityEngine.GameObject _VIPCoolDown;
    private string VIPInfoPanel_Name;
    private UnityEngine.GameObject _VIPInfoPanel;
    private string VIPLevelIcon_Name;
    private UISprite _VIPLevelIcon;
    private string VIPLevelLimit_Name;
    private UnityEngine.GameObject _VIPLevelLimit;
    /// <summary>
    /// VipNowLv, VipNowLvLabel and VipNowShowLv share a prefix but hold three different component
    /// types: UISlicedSprite, UILabel and UISprite.
    /// </summary>
    private string VipNowLv_Name = "VipNowLv";
    private UISlicedSprite _VipNowLv;
    private string VipNowLvLabel_Name = "VipNowLvLabel";
    private UILabel _VipNowLvLabel;
    private string VipNowShowLv_Name = "VipNowShowLv";
    private UISprite _VipNowShowLv;
    private string VipPanel_Name = "VipPanel";
    private UnityEngine.GameObject _VipPanel;
    private string VipPrivilegeGrid_Name;
    private UIGrid _VipPrivilegeGrid;
    private string VipPrivilegeItemTemplate_Name;
    private UnityEngine.GameObject _VipPrivilegeItemTemplate;
    private string VipShowLeftLv_Name;
    private UISprite _VipShowLeftLv;
    private string VipShowNextLv_Name;
    private UISprite _VipShowNextLv;
    private string VipShowPreLv_Name;
    private UISprite _VipShowPreLv;
    private string VipShowRightLv_Name;
    private UISprite _VipShowRightLv;
    private string WeekGrid_Name;
    private UIGrid _WeekGrid;
    private string WeekSelAnim_Name;
    private UnityEngine.GameObject _WeekSelAnim;
    private string WeekTab_Name;
    /// <summary>
    /// UITabCrtl is a different type from UITabcrtlContents, which is used by _BtnVipUITabCon and
    /// others. The two spellings differ only in the case of "c", so take care to pick the intended
    /// type.
    /// </summary>
    private UITabCrtl _WeekTab;

    /// <summary>
    /// Lazy read-only accessor. The first read of a null field stores the result of
    /// DefaultUIData.GetDefaultObject() in the field, and later reads return that stored value.
    /// Trace: with _AdvDoneLabel null, the first call stores object D and returns D, and the second
    /// call returns D without calling GetDefaultObject again.
    /// </summary>
    public UnityEngine.GameObject AdvDoneLabel
    {
        // NoInlining makes the JIT keep this getter as a real call instead of copying its body
        // into callers. Each accessor in this class carries the same attribute.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            // For a GameObject, Unity overloads == so that a destroyed object compares equal to
            // null. A reference to a destroyed label therefore also takes this branch and is
            // replaced by the default object.
            if (null == _AdvDoneLabel)
            {
                // The result is written back to the field, not just returned. That write is what
                // limits the fallback to one call per field until the field compares equal to null
                // again.
                _AdvDoneLabel = DefaultUIData.GetDefaultObject();
            }
            // Returns the cached object, which is either whatever was assigned to the field or the
            // stored default.
            return _AdvDoneLabel;
        }

    }

    /// <summary>
    /// Same lazy pattern as AdvDoneLabel, with its own backing field, so the two labels never share
    /// a cached default unless GetDefaultObject itself returns the same object.
    /// </summary>
    public UnityEngine.GameObject AdvTipsLabel
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _AdvTipsLabel)
            {
                _AdvTipsLabel = DefaultUIData.GetDefaultObject();
            }
            return _AdvTipsLabel;
        }

    }

    /// <summary>
    /// AlreadyBuy is a GameObject, so it uses the non-generic GetDefaultObject overload, like the
    /// other GameObject-typed accessors here.
    /// </summary>
    public UnityEngine.GameObject AlreadyBuy
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _AlreadyBuy)
            {
                _AlreadyBuy = DefaultUIData.GetDefaultObject();
            }
            return _AlreadyBuy;
        }

    }

    /// <summary>
    /// Lower-case grid accessor; reads and writes only _awardGrid and never touches _AwardGrid.
    /// </summary>
    public UIGrid awardGrid
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _awardGrid)
            {
                // The generic overload is asked for a UIGrid so the fallback matches the
                // property's declared type and needs no cast at the call site.
                _awardGrid = DefaultUIData.GetDefaultObject<UIGrid>();
            }
            return _awardGrid;
        }

    }

    /// <summary>
    /// Upper-case counterpart of awardGrid, backed by _AwardGrid and with a null name string.
    /// </summary>
    public UIGrid AwardGrid
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _AwardGrid)
            {
                _AwardGrid = DefaultUIData.GetDefaultObject<UIGrid>();
            }
            return _AwardGrid;
        }

    }

    /// <summary>
    /// UIItemContent accessor; the fallback requests that component type through the generic
    /// overload.
    /// </summary>
    public UIItemContent awardItemContent
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _awardItemContent)
            {
                _awardItemContent = DefaultUIData.GetDefaultObject<UIItemContent>();
            }
            return _awardItemContent;
        }

    }

    /// <summary>
    /// Although named like a copy or template, this returns a GameObject, not a UIItemContent, and
    /// falls back to the non-generic default object.
    /// </summary>
    public UnityEngine.GameObject awardItemCopy
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _awardItemCopy)
            {
                _awardItemCopy = DefaultUIData.GetDefaultObject();
            }
            return _awardItemCopy;
        }

    }

    /// <summary>
    /// Caches a UIPanel default in _AwardPanel_AwardPanel on first read when the field is null.
    /// </summary>
    public UIPanel AwardPanel_AwardPanel
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _AwardPanel_AwardPanel)
            {
                _AwardPanel_AwardPanel = DefaultUIData.GetDefaultObject<UIPanel>();
            }
            return _AwardPanel_AwardPanel;
        }

    }

    /// <summary>
    /// UITabcrtlContents accessor. Other fields of this type are RechargeBtnUITabCon and
    /// UIGetGifBtnTabContent, which is spelled with "Gif".
    /// </summary>
    public UITabcrtlContents BtnVipUITabCon
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _BtnVipUITabCon)
            {
                _BtnVipUITabCon = DefaultUIData.GetDefaultObject<UITabcrtlContents>();
            }
            return _BtnVipUITabCon;
        }

    }

    /// <summary>
    /// Returns the cached BuyBtn GameObject, or stores and returns the non-generic default when the
    /// field compares equal to null.
    /// </summary>
    public UnityEngine.GameObject BuyBtn
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _BuyBtn)
            {
                _BuyBtn = DefaultUIData.GetDefaultObject();
            }
            return _BuyBtn;
        }

    }

    /// <summary>
    /// UILabel accessor; the fallback goes through GetDefaultObject&lt;UILabel&gt;.
    /// </summary>
    public UILabel CountDownLabel
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _CountDownLabel)
            {
                _CountDownLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _CountDownLabel;
        }

    }

    /// <summary>
    /// One of several UISlicedSprite fields, alongside LimitVIPLvSprite, NextVipLv, TitleVIPLevel
    /// and VipNowLv; each caches its own default.
    /// </summary>
    public UISlicedSprite CurSelVIPLv
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _CurSelVIPLv)
            {
                _CurSelVIPLv = DefaultUIData.GetDefaultObject<UISlicedSprite>();
            }
            return _CurSelVIPLv;
        }

    }

    /// <summary>
    /// Discount is a UILabel; its fallback is cached in _Discount just like the other label
    /// accessors.
    /// </summary>
    public UILabel Discount
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _Discount)
            {
                _Discount = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _Discount;
        }

    }

    /// <summary>
    /// Grid accessor, backed by _FashionCenterGrid and resolved with the UIGrid fallback.
    /// </summary>
    public UIGrid FashionCenterGrid
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _FashionCenterGrid)
            {
                _FashionCenterGrid = DefaultUIData.GetDefaultObject<UIGrid>();
            }
            return _FashionCenterGrid;
        }

    }

    /// <summary>
    /// Returns a MonoToScriptNoParamEvent. When the field is null, the generic fallback for that
    /// type is stored first.
    /// </summary>
    public MonoToScriptNoParamEvent fashionIconMonoScript
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _fashionIconMonoScript)
            {
                _fashionIconMonoScript = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
            }
            return _fashionIconMonoScript;
        }

    }

    /// <summary>
    /// GameObject accessor, so Unity's destroyed-object equality applies to the null check here as
    /// well.
    /// </summary>
    public UnityEngine.GameObject FinishTag
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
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
    /// firstAwardGrid is independent of awardGrid and AwardGrid and keeps its own cached fallback.
    /// </summary>
    public UIGrid firstAwardGrid
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _firstAwardGrid)
            {
                _firstAwardGrid = DefaultUIData.GetDefaultObject<UIGrid>();
            }
            return _firstAwardGrid;
        }

    }

    /// <summary>
    /// Paired in name with firstAwardGrid but typed MonoToScriptNoParamEvent; its fallback asks for
    /// that type.
    /// </summary>
    public MonoToScriptNoParamEvent firstAwardMono
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _firstAwardMono)
            {
                _firstAwardMono = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
            }
            return _firstAwardMono;
        }

    }

    /// <summary>
    /// Same lazy MonoToScriptNoParamEvent pattern, with _GetAwardBtnMono as the cache.
    /// </summary>
    public MonoToScriptNoParamEvent GetAwardBtnMono
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _GetAwardBtnMono)
            {
                _GetAwardBtnMono = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
            }
            return _GetAwardBtnMono;
        }

    }

    /// <summary>
    /// GoBtn resolves to a GameObject through the non-generic overload.
    /// </summary>
    public UnityEngine.GameObject GoBtn
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _GoBtn)
            {
                _GoBtn = DefaultUIData.GetDefaultObject();
            }
            return _GoBtn;
        }

    }

    /// <summary>
    /// Returns the cached UITexture.
    /// </summary>
    public UITexture iconTexture
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _iconTexture)
            {
                // The only accessor in this class that asks GetDefaultObject for a UITexture.
                _iconTexture = DefaultUIData.GetDefaultObject<UITexture>();
            }
            return _iconTexture;
        }

    }

    /// <summary>
    /// UILabel accessor, backed by _IntroduceLabel.
    /// </summary>
    public UILabel IntroduceLabel
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _IntroduceLabel)
            {
                _IntroduceLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _IntroduceLabel;
        }

    }

    /// <summary>
    /// Upper-case ItemContent is a separate member from awardItemContent, rechargeItemContent and
    /// m_vipItemContent, although all four are UIItemContent.
    /// </summary>
    public UIItemContent ItemContent
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _ItemContent)
            {
                _ItemContent = DefaultUIData.GetDefaultObject<UIItemContent>();
            }
            return _ItemContent;
        }

    }

    /// <summary>
    /// itemCopy holds a GameObject, matching awardItemCopy in type rather than LvAwardItemCopy.
    /// </summary>
    public UnityEngine.GameObject itemCopy
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _itemCopy)
            {
                _itemCopy = DefaultUIData.GetDefaultObject();
            }
            return _itemCopy;
        }

    }

    /// <summary>
    /// Typed MonoToScriptNoParamEvent despite the "Obj" in its name; the generic fallback is
    /// requested for that type.
    /// </summary>
    public MonoToScriptNoParamEvent itemRootObj
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _itemRootObj)
            {
                _itemRootObj = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
            }
            return _itemRootObj;
        }

    }

    /// <summary>
    /// Caches a UISlicedSprite default in _LimitVIPLvSprite.
    /// </summary>
    public UISlicedSprite LimitVIPLvSprite
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _LimitVIPLvSprite)
            {
                _LimitVIPLvSprite = DefaultUIData.GetDefaultObject<UISlicedSprite>();
            }
            return _LimitVIPLvSprite;
        }

    }

    /// <summary>
    /// Grid accessor backed by _LvAwardGrid.
    /// </summary>
    public UIGrid LvAwardGrid
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _LvAwardGrid)
            {
                _LvAwardGrid = DefaultUIData.GetDefaultObject<UIGrid>();
            }
            return _LvAwardGrid;
        }

    }

    /// <summary>
    /// Unlike awardItemCopy and itemCopy, this "Copy" member is declared as UIItemContent, so the
    /// fallback is a UIItemContent default rather than a GameObject.
    /// </summary>
    public UIItemContent LvAwardItemCopy
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _LvAwardItemCopy)
            {
                _LvAwardItemCopy = DefaultUIData.GetDefaultObject<UIItemContent>();
            }
            return _LvAwardItemCopy;
        }

    }

    /// <summary>
    /// The "m_" prefix is part of the public property name, and the backing field repeats it after
    /// the underscore.
    /// </summary>
    public UIItemContent m_vipItemContent
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _m_vipItemContent)
            {
                _m_vipItemContent = DefaultUIData.GetDefaultObject<UIItemContent>();
            }
            return _m_vipItemContent;
        }

    }

    /// <summary>
    /// MonoToScriptNoParamEvent accessor; the lower-case "monoto" spelling is the member's actual
    /// name.
    /// </summary>
    public MonoToScriptNoParamEvent monotoScript
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _monotoScript)
            {
                _monotoScript = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
            }
            return _monotoScript;
        }

    }

    /// <summary>
    /// GameObject accessor, backed by _mVipInfoNextGroup.
    /// </summary>
    public UnityEngine.GameObject mVipInfoNextGroup
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _mVipInfoNextGroup)
            {
                _mVipInfoNextGroup = DefaultUIData.GetDefaultObject();
            }
            return _mVipInfoNextGroup;
        }

    }

    /// <summary>
    /// UILabel accessor, backed by _NeedOnLineTimeLabel.
    /// </summary>
    public UILabel NeedOnLineTimeLabel
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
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
    /// NewPrice and OldPrice are separate UILabel accessors with separate caches, so a default
    /// stored for one does not fill the other.
    /// </summary>
    public UILabel NewPrice
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _NewPrice)
            {
                _NewPrice = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _NewPrice;
        }

    }

    /// <summary>
    /// UISlicedSprite accessor; NextViplvNeedDiamond below is a UILabel.
    /// </summary>
    public UISlicedSprite NextVipLv
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _NextVipLv)
            {
                _NextVipLv = DefaultUIData.GetDefaultObject<UISlicedSprite>();
            }
            return _NextVipLv;
        }

    }

    public UILabel NextViplvNeedDiamond
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _NextViplvNeedDiamond)
            {
                _NextViplvNeedDiamond = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _NextViplvNeedDiamond;
        }

    }

    /// <summary>
    /// OldPrice caches its own UILabel default in _OldPrice.
    /// </summary>
    public UILabel OldPrice
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _OldPrice)
            {
                _OldPrice = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _OldPrice;
        }

    }

    /// <summary>
    /// Returns the UILabel cached in _PrivilegeLabel, storing the generic default first if the
    /// field is null.
    /// </summary>
    public UILabel PrivilegeLabel
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _PrivilegeLabel)
            {
                _PrivilegeLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _PrivilegeLabel;
        }

    }

    /// <summary>
    /// The accessor keeps the "Rechage" spelling of its field and name literal.
    /// </summary>
    public UIGrid RechageGrid
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _RechageGrid)
            {
                _RechageGrid = DefaultUIData.GetDefaultObject<UIGrid>();
            }
            return _RechageGrid;
        }

    }

    /// <summary>
    /// Second UITabcrtlContents accessor, backed by _RechargeBtnUITabCon.
    /// </summary>
    public UITabcrtlContents RechargeBtnUITabCon
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _RechargeBtnUITabCon)
            {
                _RechargeBtnUITabCon = DefaultUIData.GetDefaultObject<UITabcrtlContents>();
            }
            return _RechargeBtnUITabCon;
        }

    }

    /// <summary>
    /// The lower-case rechargeItemContent is a UIItemContent, unrelated in type to the
    /// RechargeItem* labels and sprite that follow.
    /// </summary>
    public UIItemContent rechargeItemContent
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _rechargeItemContent)
            {
                _rechargeItemContent = DefaultUIData.GetDefaultObject<UIItemContent>();
            }
            return _rechargeItemContent;
        }

    }

    /// <summary>
    /// The RechargeItem* accessors each cache their own default, so filling one leaves the others
    /// null until they are read.
    /// </summary>
    public UILabel RechargeItemDesc
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _RechargeItemDesc)
            {
                _RechargeItemDesc = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _RechargeItemDesc;
        }

    }

    public UILabel RechargeItemDiamondCount
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _RechargeItemDiamondCount)
            {
                _RechargeItemDiamondCount = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _RechargeItemDiamondCount;
        }

    }

    /// <summary>
    /// RechargeItemIcon is a plain UISprite, not a UISlicedSprite, so its fallback requests
    /// UISprite.
    /// </summary>
    public UISprite RechargeItemIcon
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _RechargeItemIcon)
            {
                _RechargeItemIcon = DefaultUIData.GetDefaultObject<UISprite>();
            }
            return _RechargeItemIcon;
        }

    }

    public UILabel RechargeItemMoney
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _RechargeItemMoney)
            {
                _RechargeItemMoney = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _RechargeItemMoney;
        }

    }

    public UILabel RechargeItemName
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _RechargeItemName)
            {
                _RechargeItemName = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _RechargeItemName;
        }

    }

    /// <summary>
    /// RechargeItemTag is a GameObject, while RechargeItemTagLabel just below is a UILabel.
    /// </summary>
    public UnityEngine.GameObject RechargeItemTag
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _RechargeItemTag)
            {
                _RechargeItemTag = DefaultUIData.GetDefaultObject();
            }
            return _RechargeItemTag;
        }

    }

    public UILabel RechargeItemTagLabel
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _RechargeItemTagLabel)
            {
                _RechargeItemTagLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _RechargeItemTagLabel;
        }

    }

    /// <summary>
    /// Template accessor. Its name string starts as "RechargeItemTemplate", but the getter here
    /// reads only the backing field.
    /// </summary>
    public UnityEngine.GameObject RechargeItemTemplate
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _RechargeItemTemplate)
            {
                _RechargeItemTemplate = DefaultUIData.GetDefaultObject();
            }
            return _RechargeItemTemplate;
        }

    }

    /// <summary>
    /// Returns the UIPanel cached in _rechargePanel; it never reads or writes _RechargePanel.
    /// </summary>
    public UIPanel rechargePanel
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _rechargePanel)
            {
                _rechargePanel = DefaultUIData.GetDefaultObject<UIPanel>();
            }
            return _rechargePanel;
        }

    }

    /// <summary>
    /// Returns the GameObject cached in _RechargePanel. It is independent of the UIPanel accessor
    /// above even though the names differ only in case.
    /// </summary>
    public UnityEngine.GameObject RechargePanel
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _RechargePanel)
            {
                _RechargePanel = DefaultUIData.GetDefaultObject();
            }
            return _RechargePanel;
        }

    }

    /// <summary>
    /// UIGrid accessor; its name string starts as "RecordGrid".
    /// </summary>
    public UIGrid RecordGrid
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _RecordGrid)
            {
                _RecordGrid = DefaultUIData.GetDefaultObject<UIGrid>();
            }
            return _RecordGrid;
        }

    }

    /// <summary>
    /// RecordItemBtn and RecordItemCopyBtn are separate GameObject accessors with separate caches.
    /// </summary>
    public UnityEngine.GameObject RecordItemBtn
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _RecordItemBtn)
            {
                _RecordItemBtn = DefaultUIData.GetDefaultObject();
            }
            return _RecordItemBtn;
        }

    }

    /// <summary>
    /// UILabel accessor for the record button's label, cached in _RecordItemBtnLabel.
    /// </summary>
    public UILabel RecordItemBtnLabel
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _RecordItemBtnLabel)
            {
                _RecordItemBtnLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _RecordItemBtnLabel;
        }

    }

    public UnityEngine.GameObject RecordItemCopyBtn
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _RecordItemCopyBtn)
            {
                _RecordItemCopyBtn = DefaultUIData.GetDefaultObject();
            }
            return _RecordItemCopyBtn;
        }

    }

    /// <summary>
    /// RecordItemMoney caches a UILabel default on first read while its field is null.
    /// </summary>
    public UILabel RecordItemMoney
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _RecordItemMoney)
            {
                _RecordItemMoney = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _RecordItemMoney;
        }

    }

    /// <summary>
    /// The last accessor here; it caches its UILabel default in _RecordItemOrder in the same way as
    /// the accessors above.
    /// </summary>
    public UILabel RecordItemOrder
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _RecordItemOrder)
            {
                _RecordItemOrder = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _RecordItemOrder;
        }

    }

}
