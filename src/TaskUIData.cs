/*
 * Binds named elements of one UI hierarchy to typed references and wraps them in accessors that
 * tolerate a missing element. Init walks every UIProgramData under a root, inactive ones included.
 * For each exported entry whose VariableName equals a stored name string, it caches either that
 * UIProgramData's GameObject or the entry's UIComponent cast to the field's type. Each getter
 * returns its cached reference, and substitutes and caches a DefaultUIData object when nothing
 * usable was bound. The _Active, _enabled, _Text, _MsgId, texture, sprite-name and _Reposition
 * wrappers all read through those getters, so until Init runs their reads and writes reach the
 * fallback objects.
 */
using UnityEngine;
using System.Runtime.CompilerServices;

public partial class TaskUIData
{
    /// <summary>
    /// Init sets this to whatever root it was passed last, null included, before any check. After
    /// Init(null) it is null, while the element references cached by an earlier Init remain in
    /// place.
    /// </summary>
    public GameObject ObjectRoot = null;
    /// <summary>
    /// Each *_Name string is the exact VariableName that Init looks for. The comparison is ordinal,
    /// case-sensitive string equality, so renaming an export in the hierarchy without changing the
    /// matching string here leaves the element unbound and its getter on the fallback.
    /// </summary>
    private string awardContent_Name = "awardContent";
    /// <summary>
    /// Each underscore field caches one element. It starts null and is filled by Init or, failing
    /// that, by the getter's fallback. Nothing resets it, so a later Init on a root that lacks this
    /// name keeps the earlier reference.
    /// </summary>
    private GameObject _awardContent = null;
    private string DailyAwardCopyGo_Name = "DailyAwardCopyGo";
    /// <summary>
    /// GameObject-typed caches like this one take the GameObject that carries the UIProgramData,
    /// not anything from the export entry. For example, if one UIProgramData exports both
    /// DailyAwardCopyGo and dailyTaskTab, both fields end up referencing that one node.
    /// </summary>
    private GameObject _DailyAwardCopyGo = null;
    private string DailyAwardCopyUIitemcontent_Name = "DailyAwardCopyUIitemcontent";
    /// <summary>
    /// Component-typed caches like this one receive the export entry's UIComponent after an `as`
    /// cast. A component of another type yields null here, and the getter then falls back.
    /// </summary>
    private UIItemContent _DailyAwardCopyUIitemcontent = null;
    private string DailyAwardGrid_Name = "DailyAwardGrid";
    private UIGrid _DailyAwardGrid = null;
    private string dailyCopy_Complete_state_Name = "dailyCopy_Complete_state";
    /// <summary>
    /// UIStateContents caches such as this one get only _Active and _enabled wrappers; anything
    /// else on the component is reached through the getter.
    /// </summary>
    private UIStateContents _dailyCopy_Complete_state = null;
    private string dailyTaskDescLabel_Name = "dailyTaskDescLabel";
    private UILabel _dailyTaskDescLabel = null;
    private string dailyTaskFinishIcon_Name = "dailyTaskFinishIcon";
    private GameObject _dailyTaskFinishIcon = null;
    private string dailyTaskGetAwardIcon_Name = "dailyTaskGetAwardIcon";
    private GameObject _dailyTaskGetAwardIcon = null;
    private string dailyTaskGetAwardIconMono_Name = "dailyTaskGetAwardIconMono";
    /// <summary>
    /// The event component for the award icon is bound from its own export entry, separately from
    /// the dailyTaskGetAwardIcon GameObject. One of the two can be bound while the other still
    /// resolves to its fallback.
    /// </summary>
    private MonoToScriptNoParamEvent _dailyTaskGetAwardIconMono = null;
    private string dailyTaskGotoBtn_Name = "dailyTaskGotoBtn";
    private GameObject _dailyTaskGotoBtn = null;
    private string dailyTaskGotoBtnMonoEvt_Name = "dailyTaskGotoBtnMonoEvt";
    private MonoToScriptNoParamEvent _dailyTaskGotoBtnMonoEvt = null;
    private string dailyTaskIcon_Name = "dailyTaskIcon";
    /// <summary>
    /// UITexture caches such as this one back the mainTexture and mainTextureAlpha pass-through
    /// wrappers further down.
    /// </summary>
    private UITexture _dailyTaskIcon = null;
    private string dailyTaskItemGO_Name = "dailyTaskItemGO";
    private GameObject _dailyTaskItemGO = null;
    private string dailyTaskItemsGrid_Name = "dailyTaskItemsGrid";
    private UIGrid _dailyTaskItemsGrid = null;
    private string dailyTaskPanelGO_Name = "dailyTaskPanelGO";
    private GameObject _dailyTaskPanelGO = null;
    private string dailyTaskProgressLabel_Name = "dailyTaskProgressLabel";
    private UILabel _dailyTaskProgressLabel = null;
    private string dailyTaskTab_Name = "dailyTaskTab";
    private GameObject _dailyTaskTab = null;
    private string effectRootGO_Name = "effectRootGO";
    private GameObject _effectRootGO = null;
    private string groupUpAwardCopyGo_Name = "groupUpAwardCopyGo";
    private GameObject _groupUpAwardCopyGo = null;
    private string groupUpAwardCopyUIitemcontent_Name = "groupUpAwardCopyUIitemcontent";
    private UIItemContent _groupUpAwardCopyUIitemcontent = null;
    private string groupUpAwardGrid_Name = "groupUpAwardGrid";
    private UIGrid _groupUpAwardGrid = null;
    private string groupUpCompleteBG_state_Name = "groupUpCompleteBG_state";
    private UIStateContents _groupUpCompleteBG_state = null;
    private string groupUpListDragPanel_Name = "groupUpListDragPanel";
    /// <summary>
    /// This is one of three UIDraggablePanel caches, each matched by its own name. A hierarchy that
    /// exports only listDragPanel leaves the group-up and interaction panels on fallback objects.
    /// </summary>
    private UIDraggablePanel _groupUpListDragPanel = null;
    private string groupUpTaskDescLabel_Name = "groupUpTaskDescLabel";
    private UILabel _groupUpTaskDescLabel = null;
    private string groupUpTaskDescTipsLabel_Name = "groupUpTaskDescTipsLabel";
    private UILabel _groupUpTaskDescTipsLabel = null;
    private string groupUpTaskFinishIcon_Name = "groupUpTaskFinishIcon";
    private GameObject _groupUpTaskFinishIcon = null;
    private string groupUpTaskGetAwardBtn_Name = "groupUpTaskGetAwardBtn";
    private GameObject _groupUpTaskGetAwardBtn = null;
    private string groupUpTaskGetAwardMonoEvt_Name = "groupUpTaskGetAwardMonoEvt";
    private MonoToScriptNoParamEvent _groupUpTaskGetAwardMonoEvt = null;
    private string groupUpTaskGotoBtn_Name = "groupUpTaskGotoBtn";
    private GameObject _groupUpTaskGotoBtn = null;
    private string groupUpTaskGotoBtnMonoEvt_Name = "groupUpTaskGotoBtnMonoEvt";
    private MonoToScriptNoParamEvent _groupUpTaskGotoBtnMonoEvt = null;
    private string groupUpTaskIcon_Name = "groupUpTaskIcon";
    private UITexture _groupUpTaskIcon = null;
    private string groupUpTaskItemGO_Name = "groupUpTaskItemGO";
    private GameObject _groupUpTaskItemGO = null;
    private string groupUpTaskItemsGrid_Name = "groupUpTaskItemsGrid";
    private UIGrid _groupUpTaskItemsGrid = null;
    private string groupUpTaskLockGo_Name = "groupUpTaskLockGo";
    private GameObject _groupUpTaskLockGo = null;
    private string groupUpTaskLockLabel_Name = "groupUpTaskLockLabel";
    private UILabel _groupUpTaskLockLabel = null;
    private string groupUpTaskPanelGO_Name = "groupUpTaskPanelGO";
    private GameObject _groupUpTaskPanelGO = null;
    private string groupUpTaskTipsBtn_Name = "groupUpTaskTipsBtn";
    private GameObject _groupUpTaskTipsBtn = null;
    /// <summary>
    /// This string has a lowercase 't' in 'tips', unlike groupUpTaskTipsBtn_Name. The exported
    /// VariableName must use the same spelling to be matched.
    /// </summary>
    private string groupUpTasktipsBtnMonoEvt_Name = "groupUpTasktipsBtnMonoEvt";
    private MonoToScriptNoParamEvent _groupUpTasktipsBtnMonoEvt = null;
    private string groupUpTipsgo_Name = "groupUpTipsgo";
    private GameObject _groupUpTipsgo = null;
    private string interaction_bg_Icon_Name = "interaction_bg_Icon";
    /// <summary>
    /// This is the only UISlicedSprite cache in the class. Besides the usual _Active and _enabled
    /// wrappers it backs interaction_bg_Icon_spriteName.
    /// </summary>
    private UISlicedSprite _interaction_bg_Icon = null;
    private string interaction_complete_state_Name = "interaction_complete_state";
    private UIStateContents _interaction_complete_state = null;
    private string interactionawardContent_Name = "interactionawardContent";
    private GameObject _interactionawardContent = null;
    private string InteractionAwardCopyGO_Name = "InteractionAwardCopyGO";
    private GameObject _InteractionAwardCopyGO = null;
    private string InteractionAwardGrid_Name = "InteractionAwardGrid";
    private UIGrid _InteractionAwardGrid = null;
    private string InteractionAwardUIItemcontent_Name = "InteractionAwardUIItemcontent";
    private UIItemContent _InteractionAwardUIItemcontent = null;
    private string InteractionlistDragPanel_Name = "InteractionlistDragPanel";
    private UIDraggablePanel _InteractionlistDragPanel = null;
    private string interactionTaskDescLabel_Name = "interactionTaskDescLabel";
    private UILabel _interactionTaskDescLabel = null;
    private string interactionTaskFinishIcon_Name = "interactionTaskFinishIcon";
    private GameObject _interactionTaskFinishIcon = null;
    private string interactionTaskGetAwardBtnMono_Name = "interactionTaskGetAwardBtnMono";
    private MonoToScriptNoParamEvent _interactionTaskGetAwardBtnMono = null;
    private string interactionTaskGotoBtn_Name = "interactionTaskGotoBtn";
    private GameObject _interactionTaskGotoBtn = null;
    private string interactionTaskGotoBtnMonoEvt_Name = "interactionTaskGotoBtnMonoEvt";
    private MonoToScriptNoParamEvent _interactionTaskGotoBtnMonoEvt = null;
    private string interactionTaskIcon_Name = "interactionTaskIcon";
    private UITexture _interactionTaskIcon = null;
    private string interactionTaskItemGO_Name = "interactionTaskItemGO";
    private GameObject _interactionTaskItemGO = null;
    private string interactionTaskItemsGrid_Name = "interactionTaskItemsGrid";
    private UIGrid _interactionTaskItemsGrid = null;
    private string interactionTaskProgressLabel_Name = "interactionTaskProgressLabel";
    private UILabel _interactionTaskProgressLabel = null;
    private string interactionTaskTab_Name = "interactionTaskTab";
    private GameObject _interactionTaskTab = null;
    /// <summary>
    /// Init matches this string letter for letter, so the export in the hierarchy must carry this
    /// exact spelling.
    /// </summary>
    private string InterctioniGroupTaskPanelGO_Name = "InterctioniGroupTaskPanelGO";
    private GameObject _InterctioniGroupTaskPanelGO = null;
    private string listDragPanel_Name = "listDragPanel";
    private UIDraggablePanel _listDragPanel = null;
    private string mainTaskTab_Name = "mainTaskTab";
    private GameObject _mainTaskTab = null;
    private string TaskProgressLabel_Name = "TaskProgressLabel";
    private UILabel _TaskProgressLabel = null;
    private string taskTabCtrl_Name = "taskTabCtrl";
    /// <summary>
    /// Cache for the UITabCrtl component. Init and its getter treat it like every other component
    /// binding, and only _Active and _enabled wrappers are provided for it.
    /// </summary>
    private UITabCrtl _taskTabCtrl = null;
    /// <summary>
    /// Returns the GameObject bound to awardContent, or a fallback when Init found none. Callers
    /// get a non-null object whenever DefaultUIData supplies one, which is why each wrapper below
    /// needs just one null check.
    /// </summary>
    public GameObject awardContent
    {

        // NoInlining keeps this accessor, like every member marked with it, as its own call
        // instead of letting the JIT fold it into callers.
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // For a GameObject field this comparison uses Unity's overloaded equality, so a
            // reference to a destroyed object also counts as null. The next read then replaces it
            // with the fallback.
            if (null == _awardContent)
            {
                // The fallback is stored in the cache, so later reads skip the DefaultUIData call.
                // If that call returns null, the field stays null and the call repeats on every
                // read.
                _awardContent = DefaultUIData.GetDefaultObject();
            }

            return _awardContent;
        }
    }
    /// <summary>
    /// Same lazy pattern, bound by Init to the node whose UIProgramData exported DailyAwardCopyGo.
    /// </summary>
    public GameObject DailyAwardCopyGo
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _DailyAwardCopyGo)
            {
                _DailyAwardCopyGo = DefaultUIData.GetDefaultObject();
            }

            return _DailyAwardCopyGo;
        }
    }
    /// <summary>
    /// This is a typed accessor: the generic GetDefaultObject&lt;UIItemContent&gt;() overload
    /// supplies a fallback of the field's type, so callers can use component members without
    /// casting.
    /// </summary>
    public UIItemContent DailyAwardCopyUIitemcontent
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // A field left null by a failed `as` cast in Init lands in this branch. An export
            // whose component has a different type therefore resolves to the fallback instead of
            // raising an error.
            if (null == _DailyAwardCopyUIitemcontent)
            {
                _DailyAwardCopyUIitemcontent = DefaultUIData.GetDefaultObject<UIItemContent>();
            }

            return _DailyAwardCopyUIitemcontent;
        }
    }
    /// <summary>
    /// DailyAwardGrid_Active, DailyAwardGrid_enabled and DailyAwardGrid_Reposition all read this
    /// getter, once for the null check and again for the use. The fallback is created on the first
    /// of those reads, provided DefaultUIData returns a non-null value.
    /// </summary>
    public UIGrid DailyAwardGrid
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _DailyAwardGrid)
            {
                _DailyAwardGrid = DefaultUIData.GetDefaultObject<UIGrid>();
            }

            return _DailyAwardGrid;
        }
    }
    /// <summary>
    /// This class only toggles this component's GameObject and enabled flag; any state switching
    /// happens through the component returned here.
    /// </summary>
    public UIStateContents dailyCopy_Complete_state
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _dailyCopy_Complete_state)
            {
                _dailyCopy_Complete_state = DefaultUIData.GetDefaultObject<UIStateContents>();
            }

            return _dailyCopy_Complete_state;
        }
    }
    /// <summary>
    /// This label backs dailyTaskDescLabel_Text and dailyTaskDescLabel_MsgId. Those wrappers return
    /// string.Empty or 0 only when this getter itself returns null.
    /// </summary>
    public UILabel dailyTaskDescLabel
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _dailyTaskDescLabel)
            {
                _dailyTaskDescLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }

            return _dailyTaskDescLabel;
        }
    }
    /// <summary>
    /// Plain GameObject binding. Its only wrapper, dailyTaskFinishIcon_Active, toggles the node
    /// hosting the exporting UIProgramData.
    /// </summary>
    public GameObject dailyTaskFinishIcon
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _dailyTaskFinishIcon)
            {
                _dailyTaskFinishIcon = DefaultUIData.GetDefaultObject();
            }

            return _dailyTaskFinishIcon;
        }
    }
    /// <summary>
    /// dailyTaskGetAwardIcon gives access to the node; the clickable event script is reached
    /// through dailyTaskGetAwardIconMono below.
    /// </summary>
    public GameObject dailyTaskGetAwardIcon
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _dailyTaskGetAwardIcon)
            {
                _dailyTaskGetAwardIcon = DefaultUIData.GetDefaultObject();
            }

            return _dailyTaskGetAwardIcon;
        }
    }
    /// <summary>
    /// The event component for the award icon comes from the entry's UIComponent, so it can sit on
    /// a different node than dailyTaskGetAwardIcon. Both refer to the same node only when the
    /// component lives on the exporting object.
    /// </summary>
    public MonoToScriptNoParamEvent dailyTaskGetAwardIconMono
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _dailyTaskGetAwardIconMono)
            {
                _dailyTaskGetAwardIconMono = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
            }

            return _dailyTaskGetAwardIconMono;
        }
    }
    /// <summary>
    /// GameObject for the daily goto button. Toggling it through dailyTaskGotoBtn_Active also hides
    /// or shows any components on that node.
    /// </summary>
    public GameObject dailyTaskGotoBtn
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _dailyTaskGotoBtn)
            {
                _dailyTaskGotoBtn = DefaultUIData.GetDefaultObject();
            }

            return _dailyTaskGotoBtn;
        }
    }
    /// <summary>
    /// Init takes this event component from UIComponent rather than from the host GameObject, so it
    /// is independent of the dailyTaskGotoBtn binding above.
    /// </summary>
    public MonoToScriptNoParamEvent dailyTaskGotoBtnMonoEvt
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _dailyTaskGotoBtnMonoEvt)
            {
                _dailyTaskGotoBtnMonoEvt = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
            }

            return _dailyTaskGotoBtnMonoEvt;
        }
    }
    /// <summary>
    /// UITexture used by dailyTaskIcon_mainTexture and dailyTaskIcon_mainTextureAlpha, which pass
    /// textures straight through to it.
    /// </summary>
    public UITexture dailyTaskIcon
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _dailyTaskIcon)
            {
                _dailyTaskIcon = DefaultUIData.GetDefaultObject<UITexture>();
            }

            return _dailyTaskIcon;
        }
    }
    /// <summary>
    /// Item GameObject for daily tasks. In this class it is only toggled through
    /// dailyTaskItemGO_Active; anything else is done on the returned object.
    /// </summary>
    public GameObject dailyTaskItemGO
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _dailyTaskItemGO)
            {
                _dailyTaskItemGO = DefaultUIData.GetDefaultObject();
            }

            return _dailyTaskItemGO;
        }
    }
    /// <summary>
    /// Daily task item grid. Kept apart from DailyAwardGrid, so laying out one grid does not lay
    /// out the other.
    /// </summary>
    public UIGrid dailyTaskItemsGrid
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _dailyTaskItemsGrid)
            {
                _dailyTaskItemsGrid = DefaultUIData.GetDefaultObject<UIGrid>();
            }

            return _dailyTaskItemsGrid;
        }
    }
    /// <summary>
    /// Panel node for daily tasks. Its active flag affects everything placed beneath it in the
    /// hierarchy.
    /// </summary>
    public GameObject dailyTaskPanelGO
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _dailyTaskPanelGO)
            {
                _dailyTaskPanelGO = DefaultUIData.GetDefaultObject();
            }

            return _dailyTaskPanelGO;
        }
    }
    /// <summary>
    /// Progress label for daily tasks, with the same Text and MsgId wrappers as the description
    /// label but its own binding.
    /// </summary>
    public UILabel dailyTaskProgressLabel
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _dailyTaskProgressLabel)
            {
                _dailyTaskProgressLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }

            return _dailyTaskProgressLabel;
        }
    }
    /// <summary>
    /// Tab GameObject for daily tasks. It has only an _Active wrapper.
    /// </summary>
    public GameObject dailyTaskTab
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _dailyTaskTab)
            {
                _dailyTaskTab = DefaultUIData.GetDefaultObject();
            }

            return _dailyTaskTab;
        }
    }
    /// <summary>
    /// Only GameObject access is provided for effectRootGO; anything attached under it is reached
    /// by the caller through the returned object.
    /// </summary>
    public GameObject effectRootGO
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _effectRootGO)
            {
                _effectRootGO = DefaultUIData.GetDefaultObject();
            }

            return _effectRootGO;
        }
    }
    /// <summary>
    /// Award copy node for the group-up list, bound like DailyAwardCopyGo but from its own export
    /// name.
    /// </summary>
    public GameObject groupUpAwardCopyGo
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _groupUpAwardCopyGo)
            {
                _groupUpAwardCopyGo = DefaultUIData.GetDefaultObject();
            }

            return _groupUpAwardCopyGo;
        }
    }
    /// <summary>
    /// UIItemContent for the group-up award copy. It is unrelated to DailyAwardCopyUIitemcontent,
    /// even though both fall back to objects of the same type.
    /// </summary>
    public UIItemContent groupUpAwardCopyUIitemcontent
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _groupUpAwardCopyUIitemcontent)
            {
                _groupUpAwardCopyUIitemcontent = DefaultUIData.GetDefaultObject<UIItemContent>();
            }

            return _groupUpAwardCopyUIitemcontent;
        }
    }
    /// <summary>
    /// Award grid for the group-up section, with its own _Reposition wrapper,
    /// groupUpAwardGrid_Reposition.
    /// </summary>
    public UIGrid groupUpAwardGrid
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _groupUpAwardGrid)
            {
                _groupUpAwardGrid = DefaultUIData.GetDefaultObject<UIGrid>();
            }

            return _groupUpAwardGrid;
        }
    }
    /// <summary>
    /// UIStateContents for the group-up completion background; only its GameObject and enabled flag
    /// are wrapped here.
    /// </summary>
    public UIStateContents groupUpCompleteBG_state
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _groupUpCompleteBG_state)
            {
                _groupUpCompleteBG_state = DefaultUIData.GetDefaultObject<UIStateContents>();
            }

            return _groupUpCompleteBG_state;
        }
    }
    /// <summary>
    /// The fallback comes from GetDefaultObject&lt;UIDraggablePanel&gt;(). Before Init, writes
    /// through groupUpListDragPanel_enabled therefore change the fallback's flag, not a panel in
    /// this hierarchy.
    /// </summary>
    public UIDraggablePanel groupUpListDragPanel
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _groupUpListDragPanel)
            {
                _groupUpListDragPanel = DefaultUIData.GetDefaultObject<UIDraggablePanel>();
            }

            return _groupUpListDragPanel;
        }
    }
    /// <summary>
    /// Description label for group-up tasks. Text and MsgId are wrapped by
    /// groupUpTaskDescLabel_Text and groupUpTaskDescLabel_MsgId.
    /// </summary>
    public UILabel groupUpTaskDescLabel
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _groupUpTaskDescLabel)
            {
                _groupUpTaskDescLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }

            return _groupUpTaskDescLabel;
        }
    }
    /// <summary>
    /// A second group-up label, bound separately from groupUpTaskDescLabel. Writing one never
    /// changes the other.
    /// </summary>
    public UILabel groupUpTaskDescTipsLabel
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _groupUpTaskDescTipsLabel)
            {
                _groupUpTaskDescTipsLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }

            return _groupUpTaskDescTipsLabel;
        }
    }
    public GameObject groupUpTaskFinishIcon
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _groupUpTaskFinishIcon)
            {
                _groupUpTaskFinishIcon = DefaultUIData.GetDefaultObject();
            }

            return _groupUpTaskFinishIcon;
        }
    }
    /// <summary>
    /// GameObject of the group-up award button. Its event script is the separate
    /// groupUpTaskGetAwardMonoEvt binding.
    /// </summary>
    public GameObject groupUpTaskGetAwardBtn
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _groupUpTaskGetAwardBtn)
            {
                _groupUpTaskGetAwardBtn = DefaultUIData.GetDefaultObject();
            }

            return _groupUpTaskGetAwardBtn;
        }
    }
    /// <summary>
    /// Event component for the group-up award button. Like the other MonoToScriptNoParamEvent
    /// bindings, it gets _Active and _enabled wrappers.
    /// </summary>
    public MonoToScriptNoParamEvent groupUpTaskGetAwardMonoEvt
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _groupUpTaskGetAwardMonoEvt)
            {
                _groupUpTaskGetAwardMonoEvt = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
            }

            return _groupUpTaskGetAwardMonoEvt;
        }
    }
    public GameObject groupUpTaskGotoBtn
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _groupUpTaskGotoBtn)
            {
                _groupUpTaskGotoBtn = DefaultUIData.GetDefaultObject();
            }

            return _groupUpTaskGotoBtn;
        }
    }
    public MonoToScriptNoParamEvent groupUpTaskGotoBtnMonoEvt
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _groupUpTaskGotoBtnMonoEvt)
            {
                _groupUpTaskGotoBtnMonoEvt = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
            }

            return _groupUpTaskGotoBtnMonoEvt;
        }
    }
    /// <summary>
    /// UITexture for the group-up task icon, reached by groupUpTaskIcon_mainTexture and
    /// groupUpTaskIcon_mainTextureAlpha.
    /// </summary>
    public UITexture groupUpTaskIcon
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _groupUpTaskIcon)
            {
                _groupUpTaskIcon = DefaultUIData.GetDefaultObject<UITexture>();
            }

            return _groupUpTaskIcon;
        }
    }
    public GameObject groupUpTaskItemGO
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _groupUpTaskItemGO)
            {
                _groupUpTaskItemGO = DefaultUIData.GetDefaultObject();
            }

            return _groupUpTaskItemGO;
        }
    }
    /// <summary>
    /// Item grid for group-up tasks, with its own groupUpTaskItemsGrid_Reposition wrapper.
    /// </summary>
    public UIGrid groupUpTaskItemsGrid
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _groupUpTaskItemsGrid)
            {
                _groupUpTaskItemsGrid = DefaultUIData.GetDefaultObject<UIGrid>();
            }

            return _groupUpTaskItemsGrid;
        }
    }
    /// <summary>
    /// Lock GameObject for group-up tasks. It is toggled independently of groupUpTaskLockLabel,
    /// which has its own _Active wrapper.
    /// </summary>
    public GameObject groupUpTaskLockGo
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _groupUpTaskLockGo)
            {
                _groupUpTaskLockGo = DefaultUIData.GetDefaultObject();
            }

            return _groupUpTaskLockGo;
        }
    }
    /// <summary>
    /// Lock label for group-up tasks. Its text is set through groupUpTaskLockLabel_Text or its
    /// MsgId through groupUpTaskLockLabel_MsgId.
    /// </summary>
    public UILabel groupUpTaskLockLabel
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _groupUpTaskLockLabel)
            {
                _groupUpTaskLockLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }

            return _groupUpTaskLockLabel;
        }
    }
    public GameObject groupUpTaskPanelGO
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _groupUpTaskPanelGO)
            {
                _groupUpTaskPanelGO = DefaultUIData.GetDefaultObject();
            }

            return _groupUpTaskPanelGO;
        }
    }
    /// <summary>
    /// GameObject for the group-up tips button. Its event script is bound under the
    /// lowercase-'tips' name below.
    /// </summary>
    public GameObject groupUpTaskTipsBtn
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _groupUpTaskTipsBtn)
            {
                _groupUpTaskTipsBtn = DefaultUIData.GetDefaultObject();
            }

            return _groupUpTaskTipsBtn;
        }
    }
    /// <summary>
    /// The getter name keeps the lowercase 'tips' of its name string, so code reaching this binding
    /// must use groupUpTasktipsBtnMonoEvt, not a capitalised form.
    /// </summary>
    public MonoToScriptNoParamEvent groupUpTasktipsBtnMonoEvt
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _groupUpTasktipsBtnMonoEvt)
            {
                _groupUpTasktipsBtnMonoEvt = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
            }

            return _groupUpTasktipsBtnMonoEvt;
        }
    }
    /// <summary>
    /// Tips GameObject for group-up. It has only an _Active wrapper, so its content is managed
    /// through the returned object.
    /// </summary>
    public GameObject groupUpTipsgo
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _groupUpTipsgo)
            {
                _groupUpTipsgo = DefaultUIData.GetDefaultObject();
            }

            return _groupUpTipsgo;
        }
    }
    /// <summary>
    /// The only UISlicedSprite binding here. It backs interaction_bg_Icon_spriteName as well as the
    /// usual _Active and _enabled wrappers.
    /// </summary>
    public UISlicedSprite interaction_bg_Icon
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _interaction_bg_Icon)
            {
                _interaction_bg_Icon = DefaultUIData.GetDefaultObject<UISlicedSprite>();
            }

            return _interaction_bg_Icon;
        }
    }
    /// <summary>
    /// UIStateContents for the interaction completion state. It is bound apart from
    /// dailyCopy_Complete_state and groupUpCompleteBG_state.
    /// </summary>
    public UIStateContents interaction_complete_state
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _interaction_complete_state)
            {
                _interaction_complete_state = DefaultUIData.GetDefaultObject<UIStateContents>();
            }

            return _interaction_complete_state;
        }
    }
    /// <summary>
    /// Award content node for the interaction section. Unlike awardContent, it is matched by the
    /// name interactionawardContent.
    /// </summary>
    public GameObject interactionawardContent
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _interactionawardContent)
            {
                _interactionawardContent = DefaultUIData.GetDefaultObject();
            }

            return _interactionawardContent;
        }
    }
    public GameObject InteractionAwardCopyGO
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _InteractionAwardCopyGO)
            {
                _InteractionAwardCopyGO = DefaultUIData.GetDefaultObject();
            }

            return _InteractionAwardCopyGO;
        }
    }
    /// <summary>
    /// Award grid for the interaction section. InteractionAwardGrid_Reposition forwards to it.
    /// </summary>
    public UIGrid InteractionAwardGrid
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _InteractionAwardGrid)
            {
                _InteractionAwardGrid = DefaultUIData.GetDefaultObject<UIGrid>();
            }

            return _InteractionAwardGrid;
        }
    }
    public UIItemContent InteractionAwardUIItemcontent
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _InteractionAwardUIItemcontent)
            {
                _InteractionAwardUIItemcontent = DefaultUIData.GetDefaultObject<UIItemContent>();
            }

            return _InteractionAwardUIItemcontent;
        }
    }
    /// <summary>
    /// Drag panel for the interaction list. It is matched under InteractionlistDragPanel exactly as
    /// spelled in its name string.
    /// </summary>
    public UIDraggablePanel InteractionlistDragPanel
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _InteractionlistDragPanel)
            {
                _InteractionlistDragPanel = DefaultUIData.GetDefaultObject<UIDraggablePanel>();
            }

            return _InteractionlistDragPanel;
        }
    }
    public UILabel interactionTaskDescLabel
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _interactionTaskDescLabel)
            {
                _interactionTaskDescLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }

            return _interactionTaskDescLabel;
        }
    }
    public GameObject interactionTaskFinishIcon
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _interactionTaskFinishIcon)
            {
                _interactionTaskFinishIcon = DefaultUIData.GetDefaultObject();
            }

            return _interactionTaskFinishIcon;
        }
    }
    /// <summary>
    /// Event component for the interaction award button. It has no paired GameObject binding in
    /// this class, unlike the daily and group-up award buttons.
    /// </summary>
    public MonoToScriptNoParamEvent interactionTaskGetAwardBtnMono
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _interactionTaskGetAwardBtnMono)
            {
                _interactionTaskGetAwardBtnMono = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
            }

            return _interactionTaskGetAwardBtnMono;
        }
    }
    public GameObject interactionTaskGotoBtn
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _interactionTaskGotoBtn)
            {
                _interactionTaskGotoBtn = DefaultUIData.GetDefaultObject();
            }

            return _interactionTaskGotoBtn;
        }
    }
    public MonoToScriptNoParamEvent interactionTaskGotoBtnMonoEvt
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _interactionTaskGotoBtnMonoEvt)
            {
                _interactionTaskGotoBtnMonoEvt = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
            }

            return _interactionTaskGotoBtnMonoEvt;
        }
    }
    /// <summary>
    /// UITexture for the interaction task icon. Its two texture wrappers forward values unchanged.
    /// </summary>
    public UITexture interactionTaskIcon
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _interactionTaskIcon)
            {
                _interactionTaskIcon = DefaultUIData.GetDefaultObject<UITexture>();
            }

            return _interactionTaskIcon;
        }
    }
    public GameObject interactionTaskItemGO
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _interactionTaskItemGO)
            {
                _interactionTaskItemGO = DefaultUIData.GetDefaultObject();
            }

            return _interactionTaskItemGO;
        }
    }
    /// <summary>
    /// Item grid for interaction tasks. interactionTaskItemsGrid_Reposition is the only layout call
    /// provided for it.
    /// </summary>
    public UIGrid interactionTaskItemsGrid
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _interactionTaskItemsGrid)
            {
                _interactionTaskItemsGrid = DefaultUIData.GetDefaultObject<UIGrid>();
            }

            return _interactionTaskItemsGrid;
        }
    }
    public UILabel interactionTaskProgressLabel
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _interactionTaskProgressLabel)
            {
                _interactionTaskProgressLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }

            return _interactionTaskProgressLabel;
        }
    }
    public GameObject interactionTaskTab
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _interactionTaskTab)
            {
                _interactionTaskTab = DefaultUIData.GetDefaultObject();
            }

            return _interactionTaskTab;
        }
    }
    /// <summary>
    /// Panel GameObject for the interaction group. Init requires the exported name to match this
    /// spelling exactly.
    /// </summary>
    public GameObject InterctioniGroupTaskPanelGO
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _InterctioniGroupTaskPanelGO)
            {
                _InterctioniGroupTaskPanelGO = DefaultUIData.GetDefaultObject();
            }

            return _InterctioniGroupTaskPanelGO;
        }
    }
    /// <summary>
    /// Drag panel matched by the plain name listDragPanel, separate from the group-up and
    /// interaction panels.
    /// </summary>
    public UIDraggablePanel listDragPanel
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _listDragPanel)
            {
                _listDragPanel = DefaultUIData.GetDefaultObject<UIDraggablePanel>();
            }

            return _listDragPanel;
        }
    }
    /// <summary>
    /// Tab GameObject for main tasks. It has only an _Active wrapper.
    /// </summary>
    public GameObject mainTaskTab
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _mainTaskTab)
            {
                _mainTaskTab = DefaultUIData.GetDefaultObject();
            }

            return _mainTaskTab;
        }
    }
    /// <summary>
    /// A progress label bound under TaskProgressLabel, separate from the daily and interaction
    /// progress labels.
    /// </summary>
    public UILabel TaskProgressLabel
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _TaskProgressLabel)
            {
                _TaskProgressLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }

            return _TaskProgressLabel;
        }
    }
    /// <summary>
    /// Tab controller component. The class only returns and toggles it; tab switching goes through
    /// the UITabCrtl members the caller reaches via this getter.
    /// </summary>
    public UITabCrtl taskTabCtrl
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _taskTabCtrl)
            {
                _taskTabCtrl = DefaultUIData.GetDefaultObject<UITabCrtl>();
            }

            return _taskTabCtrl;
        }
    }

    /// <summary>
    /// Binds each element by scanning the exports under InRoot. Call it before relying on the
    /// accessors, and again with a new root to rebind; names missing from the new root keep their
    /// previous references.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Init(GameObject InRoot)
    {
        // Recorded before the null check, so a null root still overwrites ObjectRoot.
        ObjectRoot = InRoot;
        // A null root ends Init with no scanning and no change to any cached element.
        if (null == InRoot)
        {
            return;
        }

        // Activates the root itself as a side effect. It stays active after Init returns, whether
        // or not any element matched.
        InRoot.SetActive(true);
        // Passing true includes UIProgramData on inactive descendants, so elements hidden in the
        // authored hierarchy are still bound. Components on InRoot itself are part of the result
        // too.
        var allUIProgramData = InRoot.GetComponentsInChildren<UIProgramData>(true);
        // With nothing exported, nothing is bound, and every getter resolves to its fallback on
        // first read.
        if (allUIProgramData == null || allUIProgramData.Length < 1)
            return;

        // Scan order matters for duplicates: when two UIProgramData export the same name, the one
        // later in this array overwrites the cache. For example, two nodes both exporting
        // TaskProgressLabel leave the field on the second.
        for (int i = 0; i < allUIProgramData.Length; ++i)
        {
            // The current UIProgramData supplies the host GameObject for every GameObject-typed
            // match among its entries.
            var componentInChildren = allUIProgramData[i];
            // A UIProgramData with no export array, or an empty one, contributes nothing and is
            // skipped.
            if (componentInChildren.ExportData == null || componentInChildren.ExportData.Length <= 0)
                continue;

            for (int j = 0; j < componentInChildren.ExportData.Length; ++j)
            {
                // Each entry is one exported element, carrying the VariableName to match and, for
                // component bindings, the UIComponent to cast.
                var uiData = componentInChildren.ExportData[j];
                // Null slots in the export array are skipped rather than ending the scan, so one
                // empty entry does not hide the entries after it.
                if (uiData == null)
                    continue;

                // The chain compares VariableName against each name string in turn and assigns at
                // most one field per entry. A name that matches none of them is ignored.
                if (awardContent_Name == uiData.VariableName)
                {
                    // GameObject bindings take componentInChildren.gameObject, the node that
                    // carries the UIProgramData, and ignore uiData.UIComponent entirely.
                    _awardContent = componentInChildren.gameObject;
                }
                else if (DailyAwardCopyGo_Name == uiData.VariableName)
                {
                    _DailyAwardCopyGo = componentInChildren.gameObject;
                }
                else if (DailyAwardCopyUIitemcontent_Name == uiData.VariableName)
                {
                    // Component bindings take uiData.UIComponent and cast it with `as`. For
                    // example, an entry named DailyAwardCopyUIitemcontent whose UIComponent is a
                    // UILabel stores null here, and the getter later falls back.
                    _DailyAwardCopyUIitemcontent = uiData.UIComponent as UIItemContent;
                }
                else if (DailyAwardGrid_Name == uiData.VariableName)
                {
                    // The assignment runs even when the cast yields null. A later entry with this
                    // name but a non-UIGrid component therefore clears an earlier valid binding
                    // back to null.
                    _DailyAwardGrid = uiData.UIComponent as UIGrid;
                }
                else if (dailyCopy_Complete_state_Name == uiData.VariableName)
                {
                    _dailyCopy_Complete_state = uiData.UIComponent as UIStateContents;
                }
                else if (dailyTaskDescLabel_Name == uiData.VariableName)
                {
                    _dailyTaskDescLabel = uiData.UIComponent as UILabel;
                }
                else if (dailyTaskFinishIcon_Name == uiData.VariableName)
                {
                    // Finish icons for the daily, group-up and interaction sections are each
                    // GameObject bindings with their own names, so each must be exported
                    // separately.
                    _dailyTaskFinishIcon = componentInChildren.gameObject;
                }
                else if (dailyTaskGetAwardIcon_Name == uiData.VariableName)
                {
                    _dailyTaskGetAwardIcon = componentInChildren.gameObject;
                }
                else if (dailyTaskGetAwardIconMono_Name == uiData.VariableName)
                {
                    // Matched by its own entry name, distinct from dailyTaskGetAwardIcon_Name two
                    // branches up; the UIComponent has to be a MonoToScriptNoParamEvent for the
                    // cast to keep it.
                    _dailyTaskGetAwardIconMono = uiData.UIComponent as MonoToScriptNoParamEvent;
                }
                else if (dailyTaskGotoBtn_Name == uiData.VariableName)
                {
                    _dailyTaskGotoBtn = componentInChildren.gameObject;
                }
                else if (dailyTaskGotoBtnMonoEvt_Name == uiData.VariableName)
                {
                    _dailyTaskGotoBtnMonoEvt = uiData.UIComponent as MonoToScriptNoParamEvent;
                }
                else if (dailyTaskIcon_Name == uiData.VariableName)
                {
                    _dailyTaskIcon = uiData.UIComponent as UITexture;
                }
                else if (dailyTaskItemGO_Name == uiData.VariableName)
                {
                    _dailyTaskItemGO = componentInChildren.gameObject;
                }
                else if (dailyTaskItemsGrid_Name == uiData.VariableName)
                {
                    _dailyTaskItemsGrid = uiData.UIComponent as UIGrid;
                }
                else if (dailyTaskPanelGO_Name == uiData.VariableName)
                {
                    _dailyTaskPanelGO = componentInChildren.gameObject;
                }
                else if (dailyTaskProgressLabel_Name == uiData.VariableName)
                {
                    _dailyTaskProgressLabel = uiData.UIComponent as UILabel;
                }
                else if (dailyTaskTab_Name == uiData.VariableName)
                {
                    _dailyTaskTab = componentInChildren.gameObject;
                }
                else if (effectRootGO_Name == uiData.VariableName)
                {
                    // effectRootGO becomes the host node of whichever UIProgramData exports that
                    // name, like every GameObject binding.
                    _effectRootGO = componentInChildren.gameObject;
                }
                else if (groupUpAwardCopyGo_Name == uiData.VariableName)
                {
                    _groupUpAwardCopyGo = componentInChildren.gameObject;
                }
                else if (groupUpAwardCopyUIitemcontent_Name == uiData.VariableName)
                {
                    _groupUpAwardCopyUIitemcontent = uiData.UIComponent as UIItemContent;
                }
                else if (groupUpAwardGrid_Name == uiData.VariableName)
                {
                    _groupUpAwardGrid = uiData.UIComponent as UIGrid;
                }
                else if (groupUpCompleteBG_state_Name == uiData.VariableName)
                {
                    _groupUpCompleteBG_state = uiData.UIComponent as UIStateContents;
                }
                else if (groupUpListDragPanel_Name == uiData.VariableName)
                {
                    // The cast to UIDraggablePanel keeps the binding only when the exported
                    // component is of that type or derives from it.
                    _groupUpListDragPanel = uiData.UIComponent as UIDraggablePanel;
                }
                else if (groupUpTaskDescLabel_Name == uiData.VariableName)
                {
                    _groupUpTaskDescLabel = uiData.UIComponent as UILabel;
                }
                else if (groupUpTaskDescTipsLabel_Name == uiData.VariableName)
                {
                    _groupUpTaskDescTipsLabel = uiData.UIComponent as UILabel;
                }
                else if (groupUpTaskFinishIcon_Name == uiData.VariableName)
                {
                    _groupUpTaskFinishIcon = componentInChildren.gameObject;
                }
                else if (groupUpTaskGetAwardBtn_Name == uiData.VariableName)
                {
                    _groupUpTaskGetAwardBtn = componentInChildren.gameObject;
                }
                else if (groupUpTaskGetAwardMonoEvt_Name == uiData.VariableName)
                {
                    _groupUpTaskGetAwardMonoEvt = uiData.UIComponent as MonoToScriptNoParamEvent;
                }
                else if (groupUpTaskGotoBtn_Name == uiData.VariableName)
                {
                    _groupUpTaskGotoBtn = componentInChildren.gameObject;
                }
                else if (groupUpTaskGotoBtnMonoEvt_Name == uiData.VariableName)
                {
                    _groupUpTaskGotoBtnMonoEvt = uiData.UIComponent as MonoToScriptNoParamEvent;
                }
                else if (groupUpTaskIcon_Name == uiData.VariableName)
                {
                    _groupUpTaskIcon = uiData.UIComponent as UITexture;
                }
                else if (groupUpTaskItemGO_Name == uiData.VariableName)
                {
                    _groupUpTaskItemGO = componentInChildren.gameObject;
                }
                else if (groupUpTaskItemsGrid_Name == uiData.VariableName)
                {
                    _groupUpTaskItemsGrid = uiData.UIComponent as UIGrid;
                }
                else if (groupUpTaskLockGo_Name == uiData.VariableName)
                {
                    _groupUpTaskLockGo = componentInChildren.gameObject;
                }
                else if (groupUpTaskLockLabel_Name == uiData.VariableName)
                {
                    _groupUpTaskLockLabel = uiData.UIComponent as UILabel;
                }
                else if (groupUpTaskPanelGO_Name == uiData.VariableName)
                {
                    _groupUpTaskPanelGO = componentInChildren.gameObject;
                }
                else if (groupUpTaskTipsBtn_Name == uiData.VariableName)
                {
                    _groupUpTaskTipsBtn = componentInChildren.gameObject;
                }
                else if (groupUpTasktipsBtnMonoEvt_Name == uiData.VariableName)
                {
                    // Matched only against the lowercase-'tips' spelling held in
                    // groupUpTasktipsBtnMonoEvt_Name.
                    _groupUpTasktipsBtnMonoEvt = uiData.UIComponent as MonoToScriptNoParamEvent;
                }
                else if (groupUpTipsgo_Name == uiData.VariableName)
                {
                    _groupUpTipsgo = componentInChildren.gameObject;
                }
                else if (interaction_bg_Icon_Name == uiData.VariableName)
                {
                    // The only branch casting to UISlicedSprite; a plain sprite of another type
                    // exported under this name is dropped by the cast.
                    _interaction_bg_Icon = uiData.UIComponent as UISlicedSprite;
                }
                else if (interaction_complete_state_Name == uiData.VariableName)
                {
                    _interaction_complete_state = uiData.UIComponent as UIStateContents;
                }
                else if (interactionawardContent_Name == uiData.VariableName)
                {
                    _interactionawardContent = componentInChildren.gameObject;
                }
                else if (InteractionAwardCopyGO_Name == uiData.VariableName)
                {
                    _InteractionAwardCopyGO = componentInChildren.gameObject;
                }
                else if (InteractionAwardGrid_Name == uiData.VariableName)
                {
                    _InteractionAwardGrid = uiData.UIComponent as UIGrid;
                }
                else if (InteractionAwardUIItemcontent_Name == uiData.VariableName)
                {
                    _InteractionAwardUIItemcontent = uiData.UIComponent as UIItemContent;
                }
                else if (InteractionlistDragPanel_Name == uiData.VariableName)
                {
                    _InteractionlistDragPanel = uiData.UIComponent as UIDraggablePanel;
                }
                else if (interactionTaskDescLabel_Name == uiData.VariableName)
                {
                    _interactionTaskDescLabel = uiData.UIComponent as UILabel;
                }
                else if (interactionTaskFinishIcon_Name == uiData.VariableName)
                {
                    _interactionTaskFinishIcon = componentInChildren.gameObject;
                }
                else if (interactionTaskGetAwardBtnMono_Name == uiData.VariableName)
                {
                    _interactionTaskGetAwardBtnMono = uiData.UIComponent as MonoToScriptNoParamEvent;
                }
                else if (interactionTaskGotoBtn_Name == uiData.VariableName)
                {
                    _interactionTaskGotoBtn = componentInChildren.gameObject;
                }
                else if (interactionTaskGotoBtnMonoEvt_Name == uiData.VariableName)
                {
                    _interactionTaskGotoBtnMonoEvt = uiData.UIComponent as MonoToScriptNoParamEvent;
                }
                else if (interactionTaskIcon_Name == uiData.VariableName)
                {
                    _interactionTaskIcon = uiData.UIComponent as UITexture;
                }
                else if (interactionTaskItemGO_Name == uiData.VariableName)
                {
                    _interactionTaskItemGO = componentInChildren.gameObject;
                }
                else if (interactionTaskItemsGrid_Name == uiData.VariableName)
                {
                    _interactionTaskItemsGrid = uiData.UIComponent as UIGrid;
                }
                else if (interactionTaskProgressLabel_Name == uiData.VariableName)
                {
                    _interactionTaskProgressLabel = uiData.UIComponent as UILabel;
                }
                else if (interactionTaskTab_Name == uiData.VariableName)
                {
                    _interactionTaskTab = componentInChildren.gameObject;
                }
                else if (InterctioniGroupTaskPanelGO_Name == uiData.VariableName)
                {
                    _InterctioniGroupTaskPanelGO = componentInChildren.gameObject;
                }
                else if (listDragPanel_Name == uiData.VariableName)
                {
                    _listDragPanel = uiData.UIComponent as UIDraggablePanel;
                }
                else if (mainTaskTab_Name == uiData.VariableName)
                {
                    _mainTaskTab = componentInChildren.gameObject;
                }
                else if (TaskProgressLabel_Name == uiData.VariableName)
                {
                    _TaskProgressLabel = uiData.UIComponent as UILabel;
                }
                else if (taskTabCtrl_Name == uiData.VariableName)
                {
                    // Last branch of the chain. An entry whose name matches none of the branches
                    // falls through with no effect.
                    _taskTabCtrl = uiData.UIComponent as UITabCrtl;
                }
            }
        }
    }

    /// <summary>
    /// Reports and sets the awardContent node's own active flag through the lazy getter, so before
    /// Init it reflects the fallback object.
    /// </summary>
    public bool awardContent_Active
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // activeSelf reads the object's local flag, not its effective state. An object set
            // active under an inactive parent makes this return true even though nothing shows.
            if (null != awardContent && awardContent.activeSelf)
            {
                return true;
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            // The check only guards against the getter returning null; otherwise the write goes to
            // whatever object the getter produced, fallback included.
            if (null != awardContent)
            {
                // SetActive on this node also hides or shows its whole subtree along with it.
                awardContent.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Toggles the daily award copy node. Because it goes through the getter, a destroyed node is
    /// first replaced by the fallback and that fallback is toggled instead.
    /// </summary>
    public bool DailyAwardCopyGo_Active
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != DailyAwardCopyGo && DailyAwardCopyGo.activeSelf)
            {
                return true;
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != DailyAwardCopyGo)
            {
                DailyAwardCopyGo.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Acts on the GameObject that carries the UIItemContent, not on the component itself. Every
    /// other component and child on that node is shown or hidden with it.
    /// </summary>
    public bool DailyAwardCopyUIitemcontent_Active
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Both the component and its node's flag are read through the getter. A bound
            // component on a node with activeSelf false gives false here even while its enabled
            // flag is true, because the two flags are independent.
            if (null != DailyAwardCopyUIitemcontent && DailyAwardCopyUIitemcontent.gameObject.activeSelf)
            {
                return true;
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != DailyAwardCopyUIitemcontent)
            {
                DailyAwardCopyUIitemcontent.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Toggles only the component's enabled flag. The GameObject keeps its active state, which the
    /// _Active wrapper handles separately.
    /// </summary>
    public bool DailyAwardCopyUIitemcontent_enabled
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Returns false both when the component is disabled and when the getter yields null,
            // so false on its own does not tell which.
            if (null != DailyAwardCopyUIitemcontent && DailyAwardCopyUIitemcontent.enabled)
            {
                return true;
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != DailyAwardCopyUIitemcontent)
            {
                DailyAwardCopyUIitemcontent.enabled = value;
            }
        }
    }
    /// <summary>
    /// Same node-level toggle for the daily award grid. Hiding the grid's node hides the award
    /// items under it as well.
    /// </summary>
    public bool DailyAwardGrid_Active
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != DailyAwardGrid && DailyAwardGrid.gameObject.activeSelf)
            {
                return true;
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != DailyAwardGrid)
            {
                DailyAwardGrid.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Enabled flag of the daily award grid component. The node's active flag is left as it is.
    /// </summary>
    public bool DailyAwardGrid_enabled
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != DailyAwardGrid && DailyAwardGrid.enabled)
            {
                return true;
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != DailyAwardGrid)
            {
                DailyAwardGrid.enabled = value;
            }
        }
    }

    /// <summary>
    /// Forwards to the daily award grid's own Reposition. When the getter returns null, the call
    /// does nothing.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void DailyAwardGrid_Reposition()
    {

        if (null != DailyAwardGrid)
        {
            DailyAwardGrid.Reposition();
        }
    }
    /// <summary>
    /// Shows or hides the node carrying dailyCopy_Complete_state, independently of its enabled
    /// flag.
    /// </summary>
    public bool dailyCopy_Complete_state_Active
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != dailyCopy_Complete_state && dailyCopy_Complete_state.gameObject.activeSelf)
            {
                return true;
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != dailyCopy_Complete_state)
            {
                dailyCopy_Complete_state.gameObject.SetActive(value);
            }
        }
    }
    public bool dailyCopy_Complete_state_enabled
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != dailyCopy_Complete_state && dailyCopy_Complete_state.enabled)
            {
                return true;
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != dailyCopy_Complete_state)
            {
                dailyCopy_Complete_state.enabled = value;
            }
        }
    }
    /// <summary>
    /// Node-level visibility for the description label. Use dailyTaskDescLabel_enabled to switch
    /// only the label component.
    /// </summary>
    public bool dailyTaskDescLabel_Active
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != dailyTaskDescLabel && dailyTaskDescLabel.gameObject.activeSelf)
            {
                return true;
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != dailyTaskDescLabel)
            {
                dailyTaskDescLabel.gameObject.SetActive(value);
            }
        }
    }
    public bool dailyTaskDescLabel_enabled
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != dailyTaskDescLabel && dailyTaskDescLabel.enabled)
            {
                return true;
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != dailyTaskDescLabel)
            {
                dailyTaskDescLabel.enabled = value;
            }
        }
    }
    /// <summary>
    /// Text passes through unchanged in both directions; this wrapper does no formatting or lookup
    /// of its own.
    /// </summary>
    public string dailyTaskDescLabel_Text
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != dailyTaskDescLabel)
            {
                return dailyTaskDescLabel.text;
            }

            // Returns string.Empty instead of null, so callers can concatenate or measure the
            // result without their own null check.
            return string.Empty;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != dailyTaskDescLabel)
            {
                // Assigns the value exactly as given, null included; any handling of null is up to
                // the label.
                dailyTaskDescLabel.text = value;
            }
        }
    }
    /// <summary>
    /// Reads and writes the label's MsgId as is. This wrapper adds nothing and does not tie it to
    /// dailyTaskDescLabel_Text.
    /// </summary>
    public int dailyTaskDescLabel_MsgId
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != dailyTaskDescLabel)
            {
                return dailyTaskDescLabel.MsgId;
            }

            // Returns 0 only when the getter returns null; a bound label whose MsgId is 0 gives
            // the same result.
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != dailyTaskDescLabel)
            {
                dailyTaskDescLabel.MsgId = value;
            }
        }
    }
    /// <summary>
    /// Only an _Active wrapper exists for the finish icon node, matching its GameObject binding.
    /// </summary>
    public bool dailyTaskFinishIcon_Active
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != dailyTaskFinishIcon && dailyTaskFinishIcon.activeSelf)
            {
                return true;
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != dailyTaskFinishIcon)
            {
                dailyTaskFinishIcon.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Toggles the dailyTaskGetAwardIcon node, which is separate from the event component
    /// controlled by dailyTaskGetAwardIconMono_Active.
    /// </summary>
    public bool dailyTaskGetAwardIcon_Active
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != dailyTaskGetAwardIcon && dailyTaskGetAwardIcon.activeSelf)
            {
                return true;
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != dailyTaskGetAwardIcon)
            {
                dailyTaskGetAwardIcon.SetActive(value);
            }
        }
    }
    /// <summary>
    /// The event component gets both Active and enabled wrappers, while the matching
    /// dailyTaskGetAwardIcon GameObject has only _Active.
    /// </summary>
    public bool dailyTaskGetAwardIconMono_Active
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != dailyTaskGetAwardIconMono && dailyTaskGetAwardIconMono.gameObject.activeSelf)
            {
                return true;
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != dailyTaskGetAwardIconMono)
            {
                dailyTaskGetAwardIconMono.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Switching only this component's enabled flag leaves its node, and anything else on it,
    /// visible.
    /// </summary>
    public bool dailyTaskGetAwardIconMono_enabled
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != dailyTaskGetAwardIconMono && dailyTaskGetAwardIconMono.enabled)
            {
                return true;
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != dailyTaskGetAwardIconMono)
            {
                dailyTaskGetAwardIconMono.enabled = value;
            }
        }
    }
    /// <summary>
    /// Toggles the daily goto button node through its lazy getter.
    /// </summary>
    public bool dailyTaskGotoBtn_Active
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != dailyTaskGotoBtn && dailyTaskGotoBtn.activeSelf)
            {
                return true;
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != dailyTaskGotoBtn)
            {
                dailyTaskGotoBtn.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Hides or shows the node carrying the goto event component. If that is the same node as
    /// dailyTaskGotoBtn, both wrappers end up affecting one object.
    /// </summary>
    public bool dailyTaskGotoBtnMonoEvt_Active
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != dailyTaskGotoBtnMonoEvt && dailyTaskGotoBtnMonoEvt.gameObject.activeSelf)
            {
                return true;
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != dailyTaskGotoBtnMonoEvt)
            {
                dailyTaskGotoBtnMonoEvt.gameObject.SetActive(value);
            }
        }
    }
    public bool dailyTaskGotoBtnMonoEvt_enabled
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != dailyTaskGotoBtnMonoEvt && dailyTaskGotoBtnMonoEvt.enabled)
            {
                return true;
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != dailyTaskGotoBtnMonoEvt)
            {
                dailyTaskGotoBtnMonoEvt.enabled = value;
            }
        }
    }
    /// <summary>
    /// Node-level visibility for the daily task icon, as opposed to dailyTaskIcon_enabled, which
    /// switches only the texture component.
    /// </summary>
    public bool dailyTaskIcon_Active
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != dailyTaskIcon && dailyTaskIcon.gameObject.activeSelf)
            {
                return true;
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != dailyTaskIcon)
            {
                dailyTaskIcon.gameObject.SetActive(value);
            }
        }
    }
    public bool dailyTaskIcon_enabled
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != dailyTaskIcon && dailyTaskIcon.enabled)
            {
                return true;
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != dailyTaskIcon)
            {
                dailyTaskIcon.enabled = value;
            }
        }
    }
    /// <summary>
    /// Returns null when no UITexture is available, so a null result cannot distinguish that case
    /// from a bound texture with no mainTexture.
    /// </summary>
    public Texture dailyTaskIcon_mainTexture
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != dailyTaskIcon)
            {
                return dailyTaskIcon.mainTexture;
            }

            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != dailyTaskIcon)
            {
                // Assignment is forwarded as given, null included.
                dailyTaskIcon.mainTexture = value;
            }
        }
    }
    /// <summary>
    /// mainTextureAlpha is forwarded separately from mainTexture; setting one leaves the other as
    /// it was.
    /// </summary>
    public Texture dailyTaskIcon_mainTextureAlpha
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != dailyTaskIcon)
            {
                return dailyTaskIcon.mainTextureAlpha;
            }

            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != dailyTaskIcon)
            {
                dailyTaskIcon.mainTextureAlpha = value;
            }
        }
    }
    /// <summary>
    /// Toggles the daily task item node; the grid that holds items has its own wrappers.
    /// </summary>
    public bool dailyTaskItemGO_Active
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != dailyTaskItemGO && dailyTaskItemGO.activeSelf)
            {
                return true;
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != dailyTaskItemGO)
            {
                dailyTaskItemGO.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Active flag of the daily item grid's node. Hiding it hides every item laid out under that
    /// node.
    /// </summary>
    public bool dailyTaskItemsGrid_Active
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != dailyTaskItemsGrid && dailyTaskItemsGrid.gameObject.activeSelf)
            {
                return true;
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != dailyTaskItemsGrid)
            {
                dailyTaskItemsGrid.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Enabled flag of the daily item grid component, independent of its node's active flag.
    /// </summary>
    public bool dailyTaskItemsGrid_enabled
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != dailyTaskItemsGrid && dailyTaskItemsGrid.enabled)
            {
                return true;
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != dailyTaskItemsGrid)
            {
                dailyTaskItemsGrid.enabled = value;
            }
        }
    }

    /// <summary>
    /// Forwards to dailyTaskItemsGrid's Reposition. It is independent of DailyAwardGrid_Reposition,
    /// so a view that changes both grids calls both.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void dailyTaskItemsGrid_Reposition()
    {

        if (null != dailyTaskItemsGrid)
        {
            dailyTaskItemsGrid.Reposition();
        }
    }
    /// <summary>
    /// Hiding dailyTaskPanelGO hides its whole subtree, including any bound element placed under
    /// it, whatever their own activeSelf values, because Unity's active state is inherited.
    /// </summary>
    public bool dailyTaskPanelGO_Active
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != dailyTaskPanelGO && dailyTaskPanelGO.activeSelf)
            {
                return true;
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != dailyTaskPanelGO)
            {
                dailyTaskPanelGO.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Node-level toggle for the daily progress label, read with activeSelf like the other _Active
    /// getters.
    /// </summary>
    public bool dailyTaskProgressLabel_Active
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != dailyTaskProgressLabel && dailyTaskProgressLabel.gameObject.activeSelf)
            {
                return true;
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != dailyTaskProgressLabel)
            {
                dailyTaskProgressLabel.gameObject.SetActive(value);
            }
        }
    }
    public bool dailyTaskProgressLabel_enabled
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != dailyTaskProgressLabel && dailyTaskProgressLabel.enabled)
            {
                return true;
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != dailyTaskProgressLabel)
            {
                dailyTaskProgressLabel.enabled = value;
            }
        }
    }
    /// <summary>
    /// Progress text is passed through unchanged. Callers build any counts they want shown before
    /// writing it.
    /// </summary>
    public string dailyTaskProgressLabel_Text
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != dailyTaskProgressLabel)
            {
                return dailyTaskProgressLabel.text;
            }

            return string.Empty;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != dailyTaskProgressLabel)
            {
                dailyTaskProgressLabel.text = value;
            }
        }
    }
    /// <summary>
    /// MsgId of the daily progress label, returning 0 when no label is available.
    /// </summary>
    public int dailyTaskProgressLabel_MsgId
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != dailyTaskProgressLabel)
            {
                return dailyTaskProgressLabel.MsgId;
            }

            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != dailyTaskProgressLabel)
            {
                dailyTaskProgressLabel.MsgId = value;
            }
        }
    }
    /// <summary>
    /// dailyTaskTab, interactionTaskTab and mainTaskTab each have only an _Active wrapper; showing
    /// one tab here does not hide the others.
    /// </summary>
    public bool dailyTaskTab_Active
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != dailyTaskTab && dailyTaskTab.activeSelf)
            {
                return true;
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != dailyTaskTab)
            {
                dailyTaskTab.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Shows or hides the effect root node, and with it everything parented under it.
    /// </summary>
    public bool effectRootGO_Active
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != effectRootGO && effectRootGO.activeSelf)
            {
                return true;
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != effectRootGO)
            {
                effectRootGO.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Toggles the group-up award copy node through its getter.
    /// </summary>
    public bool groupUpAwardCopyGo_Active
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != groupUpAwardCopyGo && groupUpAwardCopyGo.activeSelf)
            {
                return true;
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != groupUpAwardCopyGo)
            {
                groupUpAwardCopyGo.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Acts on the node carrying the group-up award UIItemContent, not on the component's enabled
    /// flag.
    /// </summary>
    public bool groupUpAwardCopyUIitemcontent_Active
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != groupUpAwardCopyUIitemcontent && groupUpAwardCopyUIitemcontent.gameObject.activeSelf)
            {
                return true;
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != groupUpAwardCopyUIitemcontent)
            {
                groupUpAwardCopyUIitemcontent.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Enabled flag of the group-up award UIItemContent only.
    /// </summary>
    public bool groupUpAwardCopyUIitemcontent_enabled
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != groupUpAwardCopyUIitemcontent && groupUpAwardCopyUIitemcontent.enabled)
            {
                return true;
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != groupUpAwardCopyUIitemcontent)
            {
                groupUpAwardCopyUIitemcontent.enabled = value;
            }
        }
    }
    /// <summary>
    /// Node-level visibility for the group-up award grid.
    /// </summary>
    public bool groupUpAwardGrid_Active
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != groupUpAwardGrid && groupUpAwardGrid.gameObject.activeSelf)
            {
                return true;
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != groupUpAwardGrid)
            {
                groupUpAwardGrid.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Enabled flag of the group-up award grid component.
    /// </summary>
    public bool groupUpAwardGrid_enabled
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != groupUpAwardGrid && groupUpAwardGrid.enabled)
            {
                return true;
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != groupUpAwardGrid)
            {
                groupUpAwardGrid.enabled = value;
            }
        }
    }

    /// <summary>
    /// Forwards to the group-up award grid's Reposition, separate from the daily and interaction
    /// award grids.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void groupUpAwardGrid_Reposition()
    {

        if (null != groupUpAwardGrid)
        {
            groupUpAwardGrid.Reposition();
        }
    }
    /// <summary>
    /// Shows or hides the node carrying groupUpCompleteBG_state.
    /// </summary>
    public bool groupUpCompleteBG_state_Active
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != groupUpCompleteBG_state && groupUpCompleteBG_state.gameObject.activeSelf)
            {
                return true;
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != groupUpCompleteBG_state)
            {
                groupUpCompleteBG_state.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Enabled flag of the UIStateContents component for the group-up background, leaving its node
    /// active.
    /// </summary>
    public bool groupUpCompleteBG_state_enabled
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != groupUpCompleteBG_state && groupUpCompleteBG_state.enabled)
            {
                return true;
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != groupUpCompleteBG_state)
            {
                groupUpCompleteBG_state.enabled = value;
            }
        }
    }
    /// <summary>
    /// Shows or hides the node carrying the group-up drag panel, and with it the list content under
    /// that node.
    /// </summary>
    public bool groupUpListDragPanel_Active
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != groupUpListDragPanel && groupUpListDragPanel.gameObject.activeSelf)
            {
                return true;
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != groupUpListDragPanel)
            {
                groupUpListDragPanel.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Disabling only the drag panel component leaves its node and children visible.
    /// </summary>
    public bool groupUpListDragPanel_enabled
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != groupUpListDragPanel && groupUpListDragPanel.enabled)
            {
                return true;
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != groupUpListDragPanel)
            {
                groupUpListDragPanel.enabled = value;
            }
        }
    }
    /// <summary>
    /// Node-level visibility for the group-up description label.
    /// </summary>
    public bool groupUpTaskDescLabel_Active
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != groupUpTaskDescLabel && groupUpTaskDescLabel.gameObject.activeSelf)
            {
                return true;
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != groupUpTaskDescLabel)
            {
                groupUpTaskDescLabel.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Enabled flag of the group-up description label component.
    /// </summary>
    public bool groupUpTaskDescLabel_enabled
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != groupUpTaskDescLabel && groupUpTaskDescLabel.enabled)
            {
                return true;
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != groupUpTaskDescLabel)
            {
                groupUpTaskDescLabel.enabled = value;
            }
        }
    }
    /// <summary>
    /// Group-up description text, passed through in both directions with string.Empty on read when
    /// no label is available.
    /// </summary>
    public string groupUpTaskDescLabel_Text
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != groupUpTaskDescLabel)
            {
                return groupUpTaskDescLabel.text;
            }

            return string.Empty;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != groupUpTaskDescLabel)
            {
                groupUpTaskDescLabel.text = value;
            }
        }
    }
    /// <summary>
    /// MsgId of the group-up description label, forwarded without change.
    /// </summary>
    public int groupUpTaskDescLabel_MsgId
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != groupUpTaskDescLabel)
            {
                return groupUpTaskDescLabel.MsgId;
            }

            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != groupUpTaskDescLabel)
            {
                groupUpTaskDescLabel.MsgId = value;
            }
        }
    }
    /// <summary>
    /// Node-level visibility for the group-up tips label, independent of groupUpTipsgo_Active.
    /// </summary>
    public bool groupUpTaskDescTipsLabel_Active
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != groupUpTaskDescTipsLabel && groupUpTaskDescTipsLabel.gameObject.activeSelf)
            {
                return true;
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != groupUpTaskDescTipsLabel)
            {
                groupUpTaskDescTipsLabel.gameObject.SetActive(value);
            }
        }
    }
    public bool groupUpTaskDescTipsLabel_enabled
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != groupUpTaskDescTipsLabel && groupUpTaskDescTipsLabel.enabled)
            {
                return true;
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != groupUpTaskDescTipsLabel)
            {
                groupUpTaskDescTipsLabel.enabled = value;
            }
        }
    }
    /// <summary>
    /// Tips text for group-up tasks. Writing it does not change groupUpTaskDescLabel_Text.
    /// </summary>
    public string groupUpTaskDescTipsLabel_Text
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != groupUpTaskDescTipsLabel)
            {
                return groupUpTaskDescTipsLabel.text;
            }

            return string.Empty;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != groupUpTaskDescTipsLabel)
            {
                groupUpTaskDescTipsLabel.text = value;
            }
        }
    }
    /// <summary>
    /// MsgId of the group-up tips label; returns 0 when the getter yields null.
    /// </summary>
    public int groupUpTaskDescTipsLabel_MsgId
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != groupUpTaskDescTipsLabel)
            {
                return groupUpTaskDescTipsLabel.MsgId;
            }

            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != groupUpTaskDescTipsLabel)
            {
                groupUpTaskDescTipsLabel.MsgId = value;
            }
        }
    }
    /// <summary>
    /// Toggles the group-up finish icon node.
    /// </summary>
    public bool groupUpTaskFinishIcon_Active
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != groupUpTaskFinishIcon && groupUpTaskFinishIcon.activeSelf)
            {
                return true;
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != groupUpTaskFinishIcon)
            {
                groupUpTaskFinishIcon.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Toggles the group-up award button node. This does not change the enabled flag of its event
    /// component.
    /// </summary>
    public bool groupUpTaskGetAwardBtn_Active
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != groupUpTaskGetAwardBtn && groupUpTaskGetAwardBtn.activeSelf)
            {
                return true;
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != groupUpTaskGetAwardBtn)
            {
                groupUpTaskGetAwardBtn.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Node-level toggle for the group-up award event component.
    /// </summary>
    public bool groupUpTaskGetAwardMonoEvt_Active
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != groupUpTaskGetAwardMonoEvt && groupUpTaskGetAwardMonoEvt.gameObject.activeSelf)
            {
                return true;
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != groupUpTaskGetAwardMonoEvt)
            {
                groupUpTaskGetAwardMonoEvt.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Enabled flag of the group-up award event component, leaving the button's node visible.
    /// </summary>
    public bool groupUpTaskGetAwardMonoEvt_enabled
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != groupUpTaskGetAwardMonoEvt && groupUpTaskGetAwardMonoEvt.enabled)
            {
                return true;
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != groupUpTaskGetAwardMonoEvt)
            {
                groupUpTaskGetAwardMonoEvt.enabled = value;
            }
        }
    }
    /// <summary>
    /// Toggles the group-up goto button node.
    /// </summary>
    public bool groupUpTaskGotoBtn_Active
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != groupUpTaskGotoBtn && groupUpTaskGotoBtn.activeSelf)
            {
                return true;
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != groupUpTaskGotoBtn)
            {
                groupUpTaskGotoBtn.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Node-level toggle for the group-up goto event component.
    /// </summary>
    public bool groupUpTaskGotoBtnMonoEvt_Active
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != groupUpTaskGotoBtnMonoEvt && groupUpTaskGotoBtnMonoEvt.gameObject.activeSelf)
            {
                return true;
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != groupUpTaskGotoBtnMonoEvt)
            {
                groupUpTaskGotoBtnMonoEvt.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Enabled flag of the group-up goto event component.
    /// </summary>
    public bool groupUpTaskGotoBtnMonoEvt_enabled
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != groupUpTaskGotoBtnMonoEvt && groupUpTaskGotoBtnMonoEvt.enabled)
            {
                return true;
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != groupUpTaskGotoBtnMonoEvt)
            {
                groupUpTaskGotoBtnMonoEvt.enabled = value;
            }
        }
    }
    /// <summary>
    /// Node-level visibility for the group-up task icon.
    /// </summary>
    public bool groupUpTaskIcon_Active
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != groupUpTaskIcon && groupUpTaskIcon.gameObject.activeSelf)
            {
                return true;
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != groupUpTaskIcon)
            {
                groupUpTaskIcon.gameObject.SetActive(value);
            }
        }
    }
    public bool groupUpTaskIcon_enabled
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != groupUpTaskIcon && groupUpTaskIcon.enabled)
            {
                return true;
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != groupUpTaskIcon)
            {
                groupUpTaskIcon.enabled = value;
            }
        }
    }
    /// <summary>
    /// Main texture of the group-up task icon, forwarded as is; returns null when no UITexture is
    /// available.
    /// </summary>
    public Texture groupUpTaskIcon_mainTexture
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != groupUpTaskIcon)
            {
                return groupUpTaskIcon.mainTexture;
            }

            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != groupUpTaskIcon)
            {
                groupUpTaskIcon.mainTexture = value;
            }
        }
    }
    /// <summary>
    /// Alpha texture of the group-up task icon, set independently of the main texture.
    /// </summary>
    public Texture groupUpTaskIcon_mainTextureAlpha
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != groupUpTaskIcon)
            {
                return groupUpTaskIcon.mainTextureAlpha;
            }

            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != groupUpTaskIcon)
            {
                groupUpTaskIcon.mainTextureAlpha = value;
            }
        }
    }
    /// <summary>
    /// Toggles the group-up item node.
    /// </summary>
    public bool groupUpTaskItemGO_Active
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != groupUpTaskItemGO && groupUpTaskItemGO.activeSelf)
            {
                return true;
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != groupUpTaskItemGO)
            {
                groupUpTaskItemGO.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Node-level toggle for the group-up item grid.
    /// </summary>
    public bool groupUpTaskItemsGrid_Active
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != groupUpTaskItemsGrid && groupUpTaskItemsGrid.gameObject.activeSelf)
            {
                return true;
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != groupUpTaskItemsGrid)
            {
                groupUpTaskItemsGrid.gameObject.SetActive(value);
            }
        }
    }
    public bool groupUpTaskItemsGrid_enabled
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != groupUpTaskItemsGrid && groupUpTaskItemsGrid.enabled)
            {
                return true;
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != groupUpTaskItemsGrid)
            {
                groupUpTaskItemsGrid.enabled = value;
            }
        }
    }

    /// <summary>
    /// Forwards to the group-up item grid's Reposition. Does nothing when the getter returns null.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void groupUpTaskItemsGrid_Reposition()
    {

        if (null != groupUpTaskItemsGrid)
        {
            groupUpTaskItemsGrid.Reposition();
        }
    }
    /// <summary>
    /// Shows or hides the lock node for group-up tasks. The lock label has its own wrappers, so
    /// hiding one does not hide the other unless the label sits under this node.
    /// </summary>
    public bool groupUpTaskLockGo_Active
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != groupUpTaskLockGo && groupUpTaskLockGo.activeSelf)
            {
                return true;
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != groupUpTaskLockGo)
            {
                groupUpTaskLockGo.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Node-level visibility for the lock label.
    /// </summary>
    public bool groupUpTaskLockLabel_Active
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != groupUpTaskLockLabel && groupUpTaskLockLabel.gameObject.activeSelf)
            {
                return true;
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != groupUpTaskLockLabel)
            {
                groupUpTaskLockLabel.gameObject.SetActive(value);
            }
        }
    }
    public bool groupUpTaskLockLabel_enabled
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != groupUpTaskLockLabel && groupUpTaskLockLabel.enabled)
            {
                return true;
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != groupUpTaskLockLabel)
            {
                groupUpTaskLockLabel.enabled = value;
            }
        }
    }
    /// <summary>
    /// Lock text for group-up tasks, passed through without change.
    /// </summary>
    public string groupUpTaskLockLabel_Text
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != groupUpTaskLockLabel)
            {
                return groupUpTaskLockLabel.text;
            }

            return string.Empty;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != groupUpTaskLockLabel)
            {
                groupUpTaskLockLabel.text = value;
            }
        }
    }
    /// <summary>
    /// MsgId of the lock label, forwarded as is.
    /// </summary>
    public int groupUpTaskLockLabel_MsgId
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != groupUpTaskLockLabel)
            {
                return groupUpTaskLockLabel.MsgId;
            }

            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != groupUpTaskLockLabel)
            {
                groupUpTaskLockLabel.MsgId = value;
            }
        }
    }
    /// <summary>
    /// Toggles the group-up panel node and, by inheritance, everything under it.
    /// </summary>
    public bool groupUpTaskPanelGO_Active
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != groupUpTaskPanelGO && groupUpTaskPanelGO.activeSelf)
            {
                return true;
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != groupUpTaskPanelGO)
            {
                groupUpTaskPanelGO.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Toggles the group-up tips button node.
    /// </summary>
    public bool groupUpTaskTipsBtn_Active
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != groupUpTaskTipsBtn && groupUpTaskTipsBtn.activeSelf)
            {
                return true;
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != groupUpTaskTipsBtn)
            {
                groupUpTaskTipsBtn.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Node-level toggle for the tips event component, reached through the lowercase-'tips' getter.
    /// </summary>
    public bool groupUpTasktipsBtnMonoEvt_Active
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != groupUpTasktipsBtnMonoEvt && groupUpTasktipsBtnMonoEvt.gameObject.activeSelf)
            {
                return true;
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != groupUpTasktipsBtnMonoEvt)
            {
                groupUpTasktipsBtnMonoEvt.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Enabled flag of the tips event component only.
    /// </summary>
    public bool groupUpTasktipsBtnMonoEvt_enabled
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != groupUpTasktipsBtnMonoEvt && groupUpTasktipsBtnMonoEvt.enabled)
            {
                return true;
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != groupUpTasktipsBtnMonoEvt)
            {
                groupUpTasktipsBtnMonoEvt.enabled = value;
            }
        }
    }
    /// <summary>
    /// Shows or hides the group-up tips node.
    /// </summary>
    public bool groupUpTipsgo_Active
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != groupUpTipsgo && groupUpTipsgo.activeSelf)
            {
                return true;
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != groupUpTipsgo)
            {
                groupUpTipsgo.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Node-level visibility for the interaction background sprite.
    /// </summary>
    public bool interaction_bg_Icon_Active
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != interaction_bg_Icon && interaction_bg_Icon.gameObject.activeSelf)
            {
                return true;
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != interaction_bg_Icon)
            {
                interaction_bg_Icon.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Enabled flag of the UISlicedSprite component, leaving its node active.
    /// </summary>
    public bool interaction_bg_Icon_enabled
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != interaction_bg_Icon && interaction_bg_Icon.enabled)
            {
                return true;
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != interaction_bg_Icon)
            {
                interaction_bg_Icon.enabled = value;
            }
        }
    }
    /// <summary>
    /// Sprite name passes in and out of the sliced sprite without any check in this wrapper.
    /// </summary>
    public string interaction_bg_Icon_spriteName
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != interaction_bg_Icon)
            {
                return interaction_bg_Icon.spriteName;
            }

            // Returns string.Empty, not null, when no sprite is available.
            return string.Empty;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != interaction_bg_Icon)
            {
                interaction_bg_Icon.spriteName = value;
            }
        }
    }
    /// <summary>
    /// Shows or hides the node carrying interaction_complete_state.
    /// </summary>
    public bool interaction_complete_state_Active
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != interaction_complete_state && interaction_complete_state.gameObject.activeSelf)
            {
                return true;
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != interaction_complete_state)
            {
                interaction_complete_state.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Enabled flag of the interaction completion UIStateContents.
    /// </summary>
    public bool interaction_complete_state_enabled
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != interaction_complete_state && interaction_complete_state.enabled)
            {
                return true;
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != interaction_complete_state)
            {
                interaction_complete_state.enabled = value;
            }
        }
    }
    /// <summary>
    /// Toggles the interaction award content node.
    /// </summary>
    public bool interactionawardContent_Active
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != interactionawardContent && interactionawardContent.activeSelf)
            {
                return true;
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != interactionawardContent)
            {
                interactionawardContent.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Toggles the interaction award copy node.
    /// </summary>
    public bool InteractionAwardCopyGO_Active
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != InteractionAwardCopyGO && InteractionAwardCopyGO.activeSelf)
            {
                return true;
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != InteractionAwardCopyGO)
            {
                InteractionAwardCopyGO.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Node-level visibility for the interaction award grid.
    /// </summary>
    public bool InteractionAwardGrid_Active
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != InteractionAwardGrid && InteractionAwardGrid.gameObject.activeSelf)
            {
                return true;
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != InteractionAwardGrid)
            {
                InteractionAwardGrid.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Enabled flag of the interaction award grid component.
    /// </summary>
    public bool InteractionAwardGrid_enabled
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != InteractionAwardGrid && InteractionAwardGrid.enabled)
            {
                return true;
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != InteractionAwardGrid)
            {
                InteractionAwardGrid.enabled = value;
            }
        }
    }

    /// <summary>
    /// Forwards to the interaction award grid's Reposition. Does nothing when the getter yields
    /// null.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void InteractionAwardGrid_Reposition()
    {

        if (null != InteractionAwardGrid)
        {
            InteractionAwardGrid.Reposition();
        }
    }
    /// <summary>
    /// Acts on the node carrying the interaction award UIItemContent.
    /// </summary>
    public bool InteractionAwardUIItemcontent_Active
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != InteractionAwardUIItemcontent && InteractionAwardUIItemcontent.gameObject.activeSelf)
            {
                return true;
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != InteractionAwardUIItemcontent)
            {
                InteractionAwardUIItemcontent.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Enabled flag of the interaction award UIItemContent only.
    /// </summary>
    public bool InteractionAwardUIItemcontent_enabled
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != InteractionAwardUIItemcontent && InteractionAwardUIItemcontent.enabled)
            {
                return true;
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != InteractionAwardUIItemcontent)
            {
                InteractionAwardUIItemcontent.enabled = value;
            }
        }
    }
    /// <summary>
    /// Node-level visibility for the interaction list drag panel.
    /// </summary>
    public bool InteractionlistDragPanel_Active
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != InteractionlistDragPanel && InteractionlistDragPanel.gameObject.activeSelf)
            {
                return true;
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != InteractionlistDragPanel)
            {
                InteractionlistDragPanel.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Enabled flag of the interaction list drag panel component.
    /// </summary>
    public bool InteractionlistDragPanel_enabled
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != InteractionlistDragPanel && InteractionlistDragPanel.enabled)
            {
                return true;
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != InteractionlistDragPanel)
            {
                InteractionlistDragPanel.enabled = value;
            }
        }
    }
    /// <summary>
    /// Node-level visibility for the interaction description label.
    /// </summary>
    public bool interactionTaskDescLabel_Active
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != interactionTaskDescLabel && interactionTaskDescLabel.gameObject.activeSelf)
            {
                return true;
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != interactionTaskDescLabel)
            {
                interactionTaskDescLabel.gameObject.SetActive(value);
            }
        }
    }
    public bool interactionTaskDescLabel_enabled
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != interactionTaskDescLabel && interactionTaskDescLabel.enabled)
            {
                return true;
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != interactionTaskDescLabel)
            {
                interactionTaskDescLabel.enabled = value;
            }
        }
    }
    /// <summary>
    /// Interaction description text, passed through with string.Empty on read when no label is
    /// available.
    /// </summary>
    public string interactionTaskDescLabel_Text
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != interactionTaskDescLabel)
            {
                return interactionTaskDescLabel.text;
            }

            return string.Empty;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != interactionTaskDescLabel)
            {
                interactionTaskDescLabel.text = value;
            }
        }
    }
    /// <summary>
    /// MsgId of the interaction description label.
    /// </summary>
    public int interactionTaskDescLabel_MsgId
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != interactionTaskDescLabel)
            {
                return interactionTaskDescLabel.MsgId;
            }

            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != interactionTaskDescLabel)
            {
                interactionTaskDescLabel.MsgId = value;
            }
        }
    }
    /// <summary>
    /// Toggles the interaction finish icon node.
    /// </summary>
    public bool interactionTaskFinishIcon_Active
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != interactionTaskFinishIcon && interactionTaskFinishIcon.activeSelf)
            {
                return true;
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != interactionTaskFinishIcon)
            {
                interactionTaskFinishIcon.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Node-level toggle for the interaction award event component, the only handle on that button
    /// in this class.
    /// </summary>
    public bool interactionTaskGetAwardBtnMono_Active
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != interactionTaskGetAwardBtnMono && interactionTaskGetAwardBtnMono.gameObject.activeSelf)
            {
                return true;
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != interactionTaskGetAwardBtnMono)
            {
                interactionTaskGetAwardBtnMono.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Enabled flag of the interaction award event component.
    /// </summary>
    public bool interactionTaskGetAwardBtnMono_enabled
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != interactionTaskGetAwardBtnMono && interactionTaskGetAwardBtnMono.enabled)
            {
                return true;
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != interactionTaskGetAwardBtnMono)
            {
                interactionTaskGetAwardBtnMono.enabled = value;
            }
        }
    }
    /// <summary>
    /// Toggles the interaction goto button node.
    /// </summary>
    public bool interactionTaskGotoBtn_Active
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != interactionTaskGotoBtn && interactionTaskGotoBtn.activeSelf)
            {
                return true;
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != interactionTaskGotoBtn)
            {
                interactionTaskGotoBtn.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Node-level toggle for the interaction goto event component.
    /// </summary>
    public bool interactionTaskGotoBtnMonoEvt_Active
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != interactionTaskGotoBtnMonoEvt && interactionTaskGotoBtnMonoEvt.gameObject.activeSelf)
            {
                return true;
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != interactionTaskGotoBtnMonoEvt)
            {
                interactionTaskGotoBtnMonoEvt.gameObject.SetActive(value);
            }
        }
    }
    public bool interactionTaskGotoBtnMonoEvt_enabled
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != interactionTaskGotoBtnMonoEvt && interactionTaskGotoBtnMonoEvt.enabled)
            {
                return true;
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != interactionTaskGotoBtnMonoEvt)
            {
                interactionTaskGotoBtnMonoEvt.enabled = value;
            }
        }
    }
    /// <summary>
    /// Node-level visibility for the interaction task icon.
    /// </summary>
    public bool interactionTaskIcon_Active
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != interactionTaskIcon && interactionTaskIcon.gameObject.activeSelf)
            {
                return true;
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != interactionTaskIcon)
            {
                interactionTaskIcon.gameObject.SetActive(value);
            }
        }
    }
    public bool interactionTaskIcon_enabled
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != interactionTaskIcon && interactionTaskIcon.enabled)
            {
                return true;
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != interactionTaskIcon)
            {
                interactionTaskIcon.enabled = value;
            }
        }
    }
    /// <summary>
    /// Main texture of the interaction task icon, forwarded as is.
    /// </summary>
    public Texture interactionTaskIcon_mainTexture
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != interactionTaskIcon)
            {
                return interactionTaskIcon.mainTexture;
            }

            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != interactionTaskIcon)
            {
                interactionTaskIcon.mainTexture = value;
            }
        }
    }
    /// <summary>
    /// Alpha texture of the interaction task icon, set independently of the main texture.
    /// </summary>
    public Texture interactionTaskIcon_mainTextureAlpha
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != interactionTaskIcon)
            {
                return interactionTaskIcon.mainTextureAlpha;
            }

            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != interactionTaskIcon)
            {
                interactionTaskIcon.mainTextureAlpha = value;
            }
        }
    }
    /// <summary>
    /// Toggles the interaction item node.
    /// </summary>
    public bool interactionTaskItemGO_Active
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != interactionTaskItemGO && interactionTaskItemGO.activeSelf)
            {
                return true;
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != interactionTaskItemGO)
            {
                interactionTaskItemGO.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Node-level toggle for the interaction item grid.
    /// </summary>
    public bool interactionTaskItemsGrid_Active
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != interactionTaskItemsGrid && interactionTaskItemsGrid.gameObject.activeSelf)
            {
                return true;
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != interactionTaskItemsGrid)
            {
                interactionTaskItemsGrid.gameObject.SetActive(value);
            }
        }
    }
    public bool interactionTaskItemsGrid_enabled
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != interactionTaskItemsGrid && interactionTaskItemsGrid.enabled)
            {
                return true;
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != interactionTaskItemsGrid)
            {
                interactionTaskItemsGrid.enabled = value;
            }
        }
    }

    /// <summary>
    /// Forwards to the interaction item grid's Reposition; it does not touch the interaction award
    /// grid.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void interactionTaskItemsGrid_Reposition()
    {

        if (null != interactionTaskItemsGrid)
        {
            interactionTaskItemsGrid.Reposition();
        }
    }
    /// <summary>
    /// Node-level visibility for the interaction progress label.
    /// </summary>
    public bool interactionTaskProgressLabel_Active
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != interactionTaskProgressLabel && interactionTaskProgressLabel.gameObject.activeSelf)
            {
                return true;
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != interactionTaskProgressLabel)
            {
                interactionTaskProgressLabel.gameObject.SetActive(value);
            }
        }
    }
    public bool interactionTaskProgressLabel_enabled
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != interactionTaskProgressLabel && interactionTaskProgressLabel.enabled)
            {
                return true;
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != interactionTaskProgressLabel)
            {
                interactionTaskProgressLabel.enabled = value;
            }
        }
    }
    /// <summary>
    /// Interaction progress text, passed through without change.
    /// </summary>
    public string interactionTaskProgressLabel_Text
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != interactionTaskProgressLabel)
            {
                return interactionTaskProgressLabel.text;
            }

            return string.Empty;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != interactionTaskProgressLabel)
            {
                interactionTaskProgressLabel.text = value;
            }
        }
    }
    /// <summary>
    /// MsgId of the interaction progress label; 0 when no label is available.
    /// </summary>
    public int interactionTaskProgressLabel_MsgId
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != interactionTaskProgressLabel)
            {
                return interactionTaskProgressLabel.MsgId;
            }

            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != interactionTaskProgressLabel)
            {
                interactionTaskProgressLabel.MsgId = value;
            }
        }
    }
    /// <summary>
    /// Toggles the interaction tab node only; the other tabs keep their state.
    /// </summary>
    public bool interactionTaskTab_Active
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != interactionTaskTab && interactionTaskTab.activeSelf)
            {
                return true;
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != interactionTaskTab)
            {
                interactionTaskTab.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Toggles the interaction group panel node and its subtree.
    /// </summary>
    public bool InterctioniGroupTaskPanelGO_Active
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != InterctioniGroupTaskPanelGO && InterctioniGroupTaskPanelGO.activeSelf)
            {
                return true;
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != InterctioniGroupTaskPanelGO)
            {
                InterctioniGroupTaskPanelGO.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Shows or hides the node carrying listDragPanel, separate from the group-up and interaction
    /// panels.
    /// </summary>
    public bool listDragPanel_Active
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != listDragPanel && listDragPanel.gameObject.activeSelf)
            {
                return true;
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != listDragPanel)
            {
                listDragPanel.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Enabled flag of listDragPanel only.
    /// </summary>
    public bool listDragPanel_enabled
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != listDragPanel && listDragPanel.enabled)
            {
                return true;
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != listDragPanel)
            {
                listDragPanel.enabled = value;
            }
        }
    }
    /// <summary>
    /// Toggles the main task tab node; no tab controller call is involved.
    /// </summary>
    public bool mainTaskTab_Active
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != mainTaskTab && mainTaskTab.activeSelf)
            {
                return true;
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != mainTaskTab)
            {
                mainTaskTab.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Node-level visibility for TaskProgressLabel.
    /// </summary>
    public bool TaskProgressLabel_Active
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != TaskProgressLabel && TaskProgressLabel.gameObject.activeSelf)
            {
                return true;
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != TaskProgressLabel)
            {
                TaskProgressLabel.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Enabled flag of TaskProgressLabel, leaving its node active.
    /// </summary>
    public bool TaskProgressLabel_enabled
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != TaskProgressLabel && TaskProgressLabel.enabled)
            {
                return true;
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != TaskProgressLabel)
            {
                TaskProgressLabel.enabled = value;
            }
        }
    }
    /// <summary>
    /// Text of TaskProgressLabel, separate from the daily and interaction progress texts.
    /// </summary>
    public string TaskProgressLabel_Text
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != TaskProgressLabel)
            {
                return TaskProgressLabel.text;
            }

            return string.Empty;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != TaskProgressLabel)
            {
                TaskProgressLabel.text = value;
            }
        }
    }
    /// <summary>
    /// MsgId of TaskProgressLabel, forwarded as is.
    /// </summary>
    public int TaskProgressLabel_MsgId
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != TaskProgressLabel)
            {
                return TaskProgressLabel.MsgId;
            }

            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != TaskProgressLabel)
            {
                TaskProgressLabel.MsgId = value;
            }
        }
    }
    /// <summary>
    /// Shows or hides the node carrying the tab controller, and every tab node under it.
    /// </summary>
    public bool taskTabCtrl_Active
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != taskTabCtrl && taskTabCtrl.gameObject.activeSelf)
            {
                return true;
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != taskTabCtrl)
            {
                taskTabCtrl.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Enabled flag of the UITabCrtl component. Its node and tab objects stay active when only this
    /// flag changes.
    /// </summary>
    public bool taskTabCtrl_enabled
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != taskTabCtrl && taskTabCtrl.enabled)
            {
                return true;
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != taskTabCtrl)
            {
                // The write reaches the component the getter returned; before Init that is the
                // fallback, not the tab controller of this UI.
                taskTabCtrl.enabled = value;
            }
        }
    }
}
