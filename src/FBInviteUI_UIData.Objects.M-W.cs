/*
 * Exposes each UI reference as a read-only property. The getter checks its backing field and, when
 * that field compares equal to null, fills it from DefaultUIData before returning it.
 * GameObject-typed properties call the parameterless DefaultUIData.GetDefaultObject(), and
 * component-typed ones call GetDefaultObject<T>() with the property's own type. The backing fields
 * are state shared with the rest of the partial class: a value assigned before a read is returned
 * as it is, and a fallback stored here stays until the class assigns the field again. No getter
 * takes arguments or reads another property, so they can be read in any order.
 */
using UnityEngine;


/// <summary>
/// 声明挂载了ExportMono组件的所有引用对象
///
/// </summary>
public partial class FBInviteUI_UIData
{
    /// <summary>
    /// Reads of m_preHeadIconNew never reach DefaultUIData while _m_preHeadIconNew holds a
    /// reference that is not null. Only a null field triggers GetDefaultObject&lt;UITexture&gt;(),
    /// whose result is stored and then returned.
    /// </summary>
    public UITexture m_preHeadIconNew
    {
        // NoInlining keeps the getter a real call instead of letting the JIT fold it into the
        // caller. Every getter in this part of the class carries the same attribute.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            // The check uses ==, so when the field's type derives from UnityEngine.Object, Unity's
            // overloaded operator applies. An object that has been destroyed then also tests as
            // null and gets replaced.
            if (null == _m_preHeadIconNew)
            {
                // The default is written into the field, not just returned, so it stands in for
                // the missing value on every later read until other code in the class assigns the
                // field again.
                _m_preHeadIconNew =  DefaultUIData.GetDefaultObject<UITexture>();
            }
            // Returns whatever the field holds after the check. If DefaultUIData itself gave back
            // null, that null is returned here and the next read calls DefaultUIData again.
            return _m_preHeadIconNew;
        }
    }
    /// <summary>
    /// Each UIGrid property keeps its own backing field. A fallback stored here does not fill
    /// m_rankBottomGrid, m_rankGrid or any other grid property, and each of them calls
    /// DefaultUIData separately when its own field reads null.
    /// </summary>
    public UIGrid m_presentGrid
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _m_presentGrid)
            {
                _m_presentGrid =  DefaultUIData.GetDefaultObject<UIGrid>();
            }
            return _m_presentGrid;
        }
    }
    /// <summary>
    /// The generic argument is all that selects the component type requested from DefaultUIData, so
    /// changing the property type without changing the type argument would not compile.
    /// </summary>
    public UICenterOnChild m_presentUICenter
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _m_presentUICenter)
            {
                _m_presentUICenter =  DefaultUIData.GetDefaultObject<UICenterOnChild>();
            }
            return _m_presentUICenter;
        }
    }
    /// <summary>
    /// GameObject properties use the non-generic GetDefaultObject(). The generic overload appears
    /// only on component-typed properties in this part of the class.
    /// </summary>
    public GameObject m_presItemBtn
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            // For a GameObject this == is Unity's overloaded operator. A bound object removed with
            // Object.Destroy reads as null, and the next read replaces it with the default, which
            // also drops the stale reference from the field.
            if (null == _m_presItemBtn)
            {
                _m_presItemBtn =  DefaultUIData.GetDefaultObject();
            }
            return _m_presItemBtn;
        }
    }
    /// <summary>
    /// There is no setter, so outside the class this getter is the only way to reach
    /// _m_presItemCopyGo. Code inside the class can assign the field directly and so decide whether
    /// the fallback ever runs.
    /// </summary>
    public GameObject m_presItemCopyGo
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _m_presItemCopyGo)
            {
                _m_presItemCopyGo =  DefaultUIData.GetDefaultObject();
            }
            return _m_presItemCopyGo;
        }
    }
    /// <summary>
    /// m_presItemCopyMono and m_presItemMono share the MonoToScriptNoParamEvent type but use
    /// separate fields. Filling one with the default leaves the other untouched until it is read.
    /// </summary>
    public MonoToScriptNoParamEvent m_presItemCopyMono
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _m_presItemCopyMono)
            {
                _m_presItemCopyMono =  DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
            }
            return _m_presItemCopyMono;
        }
    }
    /// <summary>
    /// Requests the same component type as m_presItemCopyMono. Whether both reads yield one shared
    /// instance depends entirely on DefaultUIData, because this getter only reuses its own field.
    /// </summary>
    public MonoToScriptNoParamEvent m_presItemMono
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _m_presItemMono)
            {
                _m_presItemMono =  DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
            }
            return _m_presItemMono;
        }
    }
    /// <summary>
    /// For example, with _m_preUIPanel null, the first read stores the UIPanel returned by
    /// DefaultUIData and returns it. A second read takes the non-null path and returns that same
    /// stored instance without calling DefaultUIData.
    /// </summary>
    public UIPanel m_preUIPanel
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _m_preUIPanel)
            {
                _m_preUIPanel =  DefaultUIData.GetDefaultObject<UIPanel>();
            }
            return _m_preUIPanel;
        }
    }
    /// <summary>
    /// If m_rankBottomGrid and then m_rankGrid are read while both fields are null, that makes two
    /// GetDefaultObject&lt;UIGrid&gt;() calls, one per field. Afterwards each property returns only
    /// its own cached result.
    /// </summary>
    public UIGrid m_rankBottomGrid
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _m_rankBottomGrid)
            {
                _m_rankBottomGrid =  DefaultUIData.GetDefaultObject<UIGrid>();
            }
            return _m_rankBottomGrid;
        }
    }
    /// <summary>
    /// The UITabCrtl properties m_rankBottomTab, m_rankTabCTRL, m_TipsTabCTRL and m_topTabCTRL each
    /// request and cache their own default, with no link between them.
    /// </summary>
    public UITabCrtl m_rankBottomTab
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _m_rankBottomTab)
            {
                _m_rankBottomTab =  DefaultUIData.GetDefaultObject<UITabCrtl>();
            }
            return _m_rankBottomTab;
        }
    }
    /// <summary>
    /// Like the other GameObject properties, m_rankBtnGo is read-only from outside. A caller that
    /// needs a different object relies on the class assigning _m_rankBtnGo.
    /// </summary>
    public GameObject m_rankBtnGo
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _m_rankBtnGo)
            {
                _m_rankBtnGo =  DefaultUIData.GetDefaultObject();
            }
            return _m_rankBtnGo;
        }
    }
    /// <summary>
    /// UIDraggablePanel fallback. m_searchDragPanel uses the same type with its own field, so the
    /// two are filled independently.
    /// </summary>
    public UIDraggablePanel m_rankDragPanel
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _m_rankDragPanel)
            {
                _m_rankDragPanel =  DefaultUIData.GetDefaultObject<UIDraggablePanel>();
            }
            return _m_rankDragPanel;
        }
    }
    /// <summary>
    /// The backing field name is the property name with a leading underscore, a pairing every
    /// getter here follows. Renaming only one side breaks the getter at compile time.
    /// </summary>
    public GameObject m_RankFBInviteFriends
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _m_RankFBInviteFriends)
            {
                _m_RankFBInviteFriends =  DefaultUIData.GetDefaultObject();
            }
            return _m_RankFBInviteFriends;
        }
    }
    public UIGrid m_rankGrid
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            // Nothing records that a fallback happened, so code reading m_rankGrid cannot tell
            // from this getter whether it received a bound grid or a default one.
            if (null == _m_rankGrid)
            {
                _m_rankGrid =  DefaultUIData.GetDefaultObject<UIGrid>();
            }
            return _m_rankGrid;
        }
    }
    /// <summary>
    /// Same UITexture fallback as m_preHeadIconNew and m_recallHeadIcon, each backed by its own
    /// field and its own DefaultUIData call.
    /// </summary>
    public UITexture m_rankHeadIcon
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _m_rankHeadIcon)
            {
                _m_rankHeadIcon =  DefaultUIData.GetDefaultObject<UITexture>();
            }
            return _m_rankHeadIcon;
        }
    }
    /// <summary>
    /// The name is used as it stands. As with m_presItemCopyGo, the fallback runs only while the
    /// field is null or holds a destroyed GameObject.
    /// </summary>
    public GameObject m_rankItemCopyGo
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _m_rankItemCopyGo)
            {
                _m_rankItemCopyGo =  DefaultUIData.GetDefaultObject();
            }
            return _m_rankItemCopyGo;
        }
    }
    /// <summary>
    /// A third MonoToScriptNoParamEvent slot alongside m_presItemCopyMono and m_presItemMono. Its
    /// fallback is fetched and cached on its own.
    /// </summary>
    public MonoToScriptNoParamEvent m_rankItemCopyMono
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _m_rankItemCopyMono)
            {
                _m_rankItemCopyMono =  DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
            }
            return _m_rankItemCopyMono;
        }
    }
    /// <summary>
    /// Reading m_RankPanelGo does not touch m_RankUIGo or m_RankRankGruop, even though all three
    /// are GameObjects with similar names.
    /// </summary>
    public GameObject m_RankPanelGo
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _m_RankPanelGo)
            {
                _m_RankPanelGo =  DefaultUIData.GetDefaultObject();
            }
            return _m_RankPanelGo;
        }
    }
    /// <summary>
    /// The name is used as it stands and matches its backing field _m_RankRankGruop exactly.
    /// Correcting the spelling means changing both together.
    /// </summary>
    public GameObject m_RankRankGruop
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _m_RankRankGruop)
            {
                _m_RankRankGruop =  DefaultUIData.GetDefaultObject();
            }
            return _m_RankRankGruop;
        }
    }
    /// <summary>
    /// The getter returns a UIInput either way. It does not check whether the input came from a
    /// binding or from DefaultUIData, so callers get no signal that it is a fallback.
    /// </summary>
    public UIInput m_RankSearchNameInput
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _m_RankSearchNameInput)
            {
                _m_RankSearchNameInput =  DefaultUIData.GetDefaultObject<UIInput>();
            }
            return _m_RankSearchNameInput;
        }
    }
    /// <summary>
    /// The only UISlicedSprite here. It follows the same null-check-then-cache path as the other
    /// component properties.
    /// </summary>
    public UISlicedSprite m_rankSprite
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _m_rankSprite)
            {
                _m_rankSprite =  DefaultUIData.GetDefaultObject<UISlicedSprite>();
            }
            return _m_rankSprite;
        }
    }
    /// <summary>
    /// Read independently of m_rankTabGrid. A tab controller and a grid that callers use together
    /// can come from different sources.
    /// </summary>
    public UITabCrtl m_rankTabCTRL
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _m_rankTabCTRL)
            {
                _m_rankTabCTRL =  DefaultUIData.GetDefaultObject<UITabCrtl>();
            }
            return _m_rankTabCTRL;
        }
    }
    /// <summary>
    /// Another separately cached UIGrid. A default stored here is not shared with m_rankGrid or
    /// m_rankBottomGrid through this code.
    /// </summary>
    public UIGrid m_rankTabGrid
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _m_rankTabGrid)
            {
                _m_rankTabGrid =  DefaultUIData.GetDefaultObject<UIGrid>();
            }
            return _m_rankTabGrid;
        }
    }
    /// <summary>
    /// Shares the UICenterOnChild type with m_presentUICenter and m_searchUICenter. These are three
    /// separate fields and three separate fallbacks.
    /// </summary>
    public UICenterOnChild m_rankUICenter
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _m_rankUICenter)
            {
                _m_rankUICenter =  DefaultUIData.GetDefaultObject<UICenterOnChild>();
            }
            return _m_rankUICenter;
        }
    }
    /// <summary>
    /// Reading m_RankUIGo does not fill m_RankUIGoParams. The two getters run independently.
    /// </summary>
    public GameObject m_RankUIGo
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _m_RankUIGo)
            {
                _m_RankUIGo =  DefaultUIData.GetDefaultObject();
            }
            return _m_RankUIGo;
        }
    }
    /// <summary>
    /// The UIParams getter does not look the component up on the GameObject from m_RankUIGo. It
    /// asks DefaultUIData for a UIParams directly.
    /// </summary>
    public UIParams m_RankUIGoParams
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _m_RankUIGoParams)
            {
                _m_RankUIGoParams =  DefaultUIData.GetDefaultObject<UIParams>();
            }
            return _m_RankUIGoParams;
        }
    }
    /// <summary>
    /// One of several UIPanel slots. m_preUIPanel, m_searchUIPanel and MainPopBtnPanel each keep
    /// their own cached default.
    /// </summary>
    public UIPanel m_rankUIPanel
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _m_rankUIPanel)
            {
                _m_rankUIPanel =  DefaultUIData.GetDefaultObject<UIPanel>();
            }
            return _m_rankUIPanel;
        }
    }
    /// <summary>
    /// UITexture fallback with its own field. A destroyed texture component, where the type derives
    /// from UnityEngine.Object, is also replaced on the next read.
    /// </summary>
    public UITexture m_recallHeadIcon
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _m_recallHeadIcon)
            {
                _m_recallHeadIcon =  DefaultUIData.GetDefaultObject<UITexture>();
            }
            return _m_recallHeadIcon;
        }
    }
    /// <summary>
    /// The UILabel properties m_refreshTime, m_remainGift, m_value, mPageInfo and WaitingTipsLabel
    /// each request their default separately. Text set on one reaches another only if DefaultUIData
    /// hands back a shared instance.
    /// </summary>
    public UILabel m_refreshTime
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _m_refreshTime)
            {
                _m_refreshTime =  DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _m_refreshTime;
        }
    }
    /// <summary>
    /// Same UILabel pattern. Once the field is not null, every read returns it without consulting
    /// DefaultUIData.
    /// </summary>
    public UILabel m_remainGift
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _m_remainGift)
            {
                _m_remainGift =  DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _m_remainGift;
        }
    }
    /// <summary>
    /// Independent of m_rankDragPanel despite the shared type, so scrolling state set on one
    /// fallback does not carry over through this getter.
    /// </summary>
    public UIDraggablePanel m_searchDragPanel
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _m_searchDragPanel)
            {
                _m_searchDragPanel =  DefaultUIData.GetDefaultObject<UIDraggablePanel>();
            }
            return _m_searchDragPanel;
        }
    }
    /// <summary>
    /// The search-side UIGrid, cached in _m_searchGrid only.
    /// </summary>
    public UIGrid m_searchGrid
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _m_searchGrid)
            {
                _m_searchGrid =  DefaultUIData.GetDefaultObject<UIGrid>();
            }
            return _m_searchGrid;
        }
    }
    /// <summary>
    /// Filled separately from the other UICenterOnChild properties when _m_searchUICenter reads
    /// null.
    /// </summary>
    public UICenterOnChild m_searchUICenter
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _m_searchUICenter)
            {
                _m_searchUICenter =  DefaultUIData.GetDefaultObject<UICenterOnChild>();
            }
            return _m_searchUICenter;
        }
    }
    /// <summary>
    /// The fallback UIPanel for _m_searchUIPanel, stored so later reads skip DefaultUIData.
    /// </summary>
    public UIPanel m_searchUIPanel
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _m_searchUIPanel)
            {
                _m_searchUIPanel =  DefaultUIData.GetDefaultObject<UIPanel>();
            }
            return _m_searchUIPanel;
        }
    }
    /// <summary>
    /// Name used as it stands. Its default is requested with UITabCrtl like the other tab
    /// controllers, but it is cached in _m_TipsTabCTRL only.
    /// </summary>
    public UITabCrtl m_TipsTabCTRL
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _m_TipsTabCTRL)
            {
                _m_TipsTabCTRL =  DefaultUIData.GetDefaultObject<UITabCrtl>();
            }
            return _m_TipsTabCTRL;
        }
    }
    /// <summary>
    /// The last of the four UITabCrtl slots, filled on its own null read.
    /// </summary>
    public UITabCrtl m_topTabCTRL
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _m_topTabCTRL)
            {
                _m_topTabCTRL =  DefaultUIData.GetDefaultObject<UITabCrtl>();
            }
            return _m_topTabCTRL;
        }
    }
    /// <summary>
    /// m_TopTip1 and m_TopTip2 are independent GameObject slots, so a null first tip has no effect
    /// on the second.
    /// </summary>
    public GameObject m_TopTip1
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _m_TopTip1)
            {
                _m_TopTip1 =  DefaultUIData.GetDefaultObject();
            }
            return _m_TopTip1;
        }
    }
    /// <summary>
    /// Falls back separately from m_TopTip1. Reading both while both fields are null makes two
    /// GetDefaultObject() calls.
    /// </summary>
    public GameObject m_TopTip2
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _m_TopTip2)
            {
                _m_TopTip2 =  DefaultUIData.GetDefaultObject();
            }
            return _m_TopTip2;
        }
    }
    /// <summary>
    /// m_totalRankBtn and m_weekRankBtn are separate GameObject fields, and each is checked and
    /// defaulted on its own read.
    /// </summary>
    public GameObject m_totalRankBtn
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _m_totalRankBtn)
            {
                _m_totalRankBtn =  DefaultUIData.GetDefaultObject();
            }
            return _m_totalRankBtn;
        }
    }
    /// <summary>
    /// m_tweenPosLeft and m_tweenPosMain both request TweenPosition, each into its own field.
    /// </summary>
    public TweenPosition m_tweenPosLeft
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _m_tweenPosLeft)
            {
                _m_tweenPosLeft =  DefaultUIData.GetDefaultObject<TweenPosition>();
            }
            return _m_tweenPosLeft;
        }
    }
    /// <summary>
    /// Independent of m_tweenPosLeft. Which tween a caller drives depends only on which property it
    /// reads.
    /// </summary>
    public TweenPosition m_tweenPosMain
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _m_tweenPosMain)
            {
                _m_tweenPosMain =  DefaultUIData.GetDefaultObject<TweenPosition>();
            }
            return _m_tweenPosMain;
        }
    }
    /// <summary>
    /// m_uiCBCheckBox and m_uiCheckBox are distinct UICheckbox slots with distinct backing fields,
    /// so a default in one never appears in the other.
    /// </summary>
    public UICheckbox m_uiCBCheckBox
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _m_uiCBCheckBox)
            {
                _m_uiCBCheckBox =  DefaultUIData.GetDefaultObject<UICheckbox>();
            }
            return _m_uiCBCheckBox;
        }
    }
    /// <summary>
    /// Checked and cached separately from m_uiCBCheckBox.
    /// </summary>
    public UICheckbox m_uiCheckBox
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _m_uiCheckBox)
            {
                _m_uiCheckBox =  DefaultUIData.GetDefaultObject<UICheckbox>();
            }
            return _m_uiCheckBox;
        }
    }
    /// <summary>
    /// The only UISlider here. If DefaultUIData returns null, every read retries the request.
    /// </summary>
    public UISlider m_uiProgressBar
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _m_uiProgressBar)
            {
                _m_uiProgressBar =  DefaultUIData.GetDefaultObject<UISlider>();
            }
            return _m_uiProgressBar;
        }
    }
    /// <summary>
    /// UILabel slot cached in _m_value.
    /// </summary>
    public UILabel m_value
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _m_value)
            {
                _m_value =  DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _m_value;
        }
    }
    /// <summary>
    /// Pairs by name with m_totalRankBtn, but its fallback is requested and stored separately.
    /// </summary>
    public GameObject m_weekRankBtn
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _m_weekRankBtn)
            {
                _m_weekRankBtn =  DefaultUIData.GetDefaultObject();
            }
            return _m_weekRankBtn;
        }
    }
    /// <summary>
    /// GameObject slot with the standard non-generic fallback.
    /// </summary>
    public GameObject m_ZaloShareBtn
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _m_ZaloShareBtn)
            {
                _m_ZaloShareBtn =  DefaultUIData.GetDefaultObject();
            }
            return _m_ZaloShareBtn;
        }
    }
    /// <summary>
    /// The MainPopBtn properties cover UIButton, GameObject, UIGrid and UIPanel types under one
    /// name prefix. None of their getters refers to another, so MainPopBtnPanel can be read before
    /// MainPopBtnMenuGrid or any button.
    /// </summary>
    public UIButton MainPopBtnAddFrndBtn
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _MainPopBtnAddFrndBtn)
            {
                _MainPopBtnAddFrndBtn =  DefaultUIData.GetDefaultObject<UIButton>();
            }
            return _MainPopBtnAddFrndBtn;
        }
    }
    /// <summary>
    /// Each UIButton under MainPopBtn gets its own GetDefaultObject&lt;UIButton&gt;() call and its
    /// own cached field.
    /// </summary>
    public UIButton MainPopBtnBusinesscardBtn
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _MainPopBtnBusinesscardBtn)
            {
                _MainPopBtnBusinesscardBtn =  DefaultUIData.GetDefaultObject<UIButton>();
            }
            return _MainPopBtnBusinesscardBtn;
        }
    }
    /// <summary>
    /// Same UIButton fallback, independent of the other MainPopBtn buttons.
    /// </summary>
    public UIButton MainPopBtnFollowBtn
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _MainPopBtnFollowBtn)
            {
                _MainPopBtnFollowBtn =  DefaultUIData.GetDefaultObject<UIButton>();
            }
            return _MainPopBtnFollowBtn;
        }
    }
    /// <summary>
    /// MainPopBtnHidePos and MainPopBtnShowPos are plain GameObjects here. Reading one does not
    /// fill the other, so both may end up holding defaults.
    /// </summary>
    public GameObject MainPopBtnHidePos
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _MainPopBtnHidePos)
            {
                _MainPopBtnHidePos =  DefaultUIData.GetDefaultObject();
            }
            return _MainPopBtnHidePos;
        }
    }
    /// <summary>
    /// The grid is not derived from MainPopBtnMenuGroup. The two are fetched separately from
    /// DefaultUIData when their fields are null.
    /// </summary>
    public UIGrid MainPopBtnMenuGrid
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _MainPopBtnMenuGrid)
            {
                _MainPopBtnMenuGrid =  DefaultUIData.GetDefaultObject<UIGrid>();
            }
            return _MainPopBtnMenuGrid;
        }
    }
    /// <summary>
    /// GameObject counterpart to MainPopBtnMenuGrid, checked and defaulted on its own.
    /// </summary>
    public GameObject MainPopBtnMenuGroup
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _MainPopBtnMenuGroup)
            {
                _MainPopBtnMenuGroup =  DefaultUIData.GetDefaultObject();
            }
            return _MainPopBtnMenuGroup;
        }
    }
    /// <summary>
    /// UIPanel slot cached in _MainPopBtnPanel, separate from the other panel properties.
    /// </summary>
    public UIPanel MainPopBtnPanel
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _MainPopBtnPanel)
            {
                _MainPopBtnPanel =  DefaultUIData.GetDefaultObject<UIPanel>();
            }
            return _MainPopBtnPanel;
        }
    }
    /// <summary>
    /// Another independently defaulted UIButton.
    /// </summary>
    public UIButton MainPopBtnPresentBtn
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _MainPopBtnPresentBtn)
            {
                _MainPopBtnPresentBtn =  DefaultUIData.GetDefaultObject<UIButton>();
            }
            return _MainPopBtnPresentBtn;
        }
    }
    /// <summary>
    /// Filled separately from MainPopBtnHidePos, so both positions can come from DefaultUIData.
    /// </summary>
    public GameObject MainPopBtnShowPos
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _MainPopBtnShowPos)
            {
                _MainPopBtnShowPos =  DefaultUIData.GetDefaultObject();
            }
            return _MainPopBtnShowPos;
        }
    }
    /// <summary>
    /// UIButton slot with the standard fallback.
    /// </summary>
    public UIButton MainPopBtnWhisperBtn
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _MainPopBtnWhisperBtn)
            {
                _MainPopBtnWhisperBtn =  DefaultUIData.GetDefaultObject<UIButton>();
            }
            return _MainPopBtnWhisperBtn;
        }
    }
    /// <summary>
    /// GameObject slot. A destroyed object reads as null through Unity's == and is replaced on the
    /// next read.
    /// </summary>
    public GameObject MainPopClickMaskObj
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _MainPopClickMaskObj)
            {
                _MainPopClickMaskObj =  DefaultUIData.GetDefaultObject();
            }
            return _MainPopClickMaskObj;
        }
    }
    /// <summary>
    /// Named without an underscore after the m, unlike most members. Its getter pairs it with
    /// _mPageInfo exactly.
    /// </summary>
    public UILabel mPageInfo
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _mPageInfo)
            {
                _mPageInfo =  DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _mPageInfo;
        }
    }
    /// <summary>
    /// The name is used as it stands. A PlayerAvatarBodyCtrl default is requested only while
    /// _playerAvtBodyCtrl_Single is null.
    /// </summary>
    public PlayerAvatarBodyCtrl playerAvtBodyCtrl_Single
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _playerAvtBodyCtrl_Single)
            {
                _playerAvtBodyCtrl_Single =  DefaultUIData.GetDefaultObject<PlayerAvatarBodyCtrl>();
            }
            return _playerAvtBodyCtrl_Single;
        }
    }
    /// <summary>
    /// The name is used as it stands and matches _PlayerAvtRorationCtrl. A
    /// PlayerRotationSliderEvent is requested independently of playerAvtBodyCtrl_Single.
    /// </summary>
    public PlayerRotationSliderEvent PlayerAvtRorationCtrl
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _PlayerAvtRorationCtrl)
            {
                _PlayerAvtRorationCtrl =  DefaultUIData.GetDefaultObject<PlayerRotationSliderEvent>();
            }
            return _PlayerAvtRorationCtrl;
        }
    }
    /// <summary>
    /// preitemPlayer and RankItemPlayerTitle both request UIPlayerTitle, each into its own field.
    /// </summary>
    public UIPlayerTitle preitemPlayer
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _preitemPlayer)
            {
                _preitemPlayer =  DefaultUIData.GetDefaultObject<UIPlayerTitle>();
            }
            return _preitemPlayer;
        }
    }
    /// <summary>
    /// presentItemPageGrid is not looked up from presentItemPageObj. Both come from their own
    /// DefaultUIData calls.
    /// </summary>
    public UIGrid presentItemPageGrid
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _presentItemPageGrid)
            {
                _presentItemPageGrid =  DefaultUIData.GetDefaultObject<UIGrid>();
            }
            return _presentItemPageGrid;
        }
    }
    /// <summary>
    /// GameObject counterpart to presentItemPageGrid, defaulted on its own.
    /// </summary>
    public GameObject presentItemPageObj
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _presentItemPageObj)
            {
                _presentItemPageObj =  DefaultUIData.GetDefaultObject();
            }
            return _presentItemPageObj;
        }
    }
    /// <summary>
    /// Another separately cached UIGrid.
    /// </summary>
    public UIGrid preTopGrid
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _preTopGrid)
            {
                _preTopGrid =  DefaultUIData.GetDefaultObject<UIGrid>();
            }
            return _preTopGrid;
        }
    }
    /// <summary>
    /// A fourth MonoToScriptNoParamEvent slot with its own field, unrelated to the m_presItem and
    /// m_rankItem ones in this code.
    /// </summary>
    public MonoToScriptNoParamEvent RankHandIconMono
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _RankHandIconMono)
            {
                _RankHandIconMono =  DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
            }
            return _RankHandIconMono;
        }
    }
    /// <summary>
    /// Independent of preitemPlayer despite the shared UIPlayerTitle type.
    /// </summary>
    public UIPlayerTitle RankItemPlayerTitle
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _RankItemPlayerTitle)
            {
                _RankItemPlayerTitle =  DefaultUIData.GetDefaultObject<UIPlayerTitle>();
            }
            return _RankItemPlayerTitle;
        }
    }
    /// <summary>
    /// GameObject slot with the standard non-generic fallback.
    /// </summary>
    public GameObject singleFunGo
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _singleFunGo)
            {
                _singleFunGo =  DefaultUIData.GetDefaultObject();
            }
            return _singleFunGo;
        }
    }
    /// <summary>
    /// GameObject slot. Once assigned, it is returned as it is until destroyed or reassigned.
    /// </summary>
    public GameObject TaskCompleteIcon
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _TaskCompleteIcon)
            {
                _TaskCompleteIcon =  DefaultUIData.GetDefaultObject();
            }
            return _TaskCompleteIcon;
        }
    }
    /// <summary>
    /// WaitingPanelObj and WaitingTipsLabel are fetched separately, so nothing here ensures the
    /// label returned by WaitingTipsLabel sits under this GameObject.
    /// </summary>
    public GameObject WaitingPanelObj
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _WaitingPanelObj)
            {
                _WaitingPanelObj =  DefaultUIData.GetDefaultObject();
            }
            return _WaitingPanelObj;
        }
    }
    /// <summary>
    /// This is the last property in the list. A new one needs the same getter shape plus a matching
    /// underscore-prefixed field, or the name will not resolve.
    /// </summary>
    public UILabel WaitingTipsLabel
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _WaitingTipsLabel)
            {
                _WaitingTipsLabel =  DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _WaitingTipsLabel;
        }
    }

}
