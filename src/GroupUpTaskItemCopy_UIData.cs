/*
 * Binds the named widgets of one task row under a root GameObject to typed fields, then fills them
 * from course task data. Init scans every UIProgramData below the root and matches each exported
 * VariableName against the private *_Name strings. A match stores either the GameObject hosting
 * the UIProgramData or the exported UIComponent cast to the field's type. Each public getter
 * substitutes DefaultUIData.GetDefaultObject when nothing is bound, and every _Active, _enabled,
 * _Text and _MsgId wrapper null-checks before touching the widget. UpdateTaskData needs
 * IconDisplay to have been initialized by Init, then picks either the line-type path or a
 * state-driven layout. Delete releases the icon display and destroys the row object.
 */
using UnityEngine;

/// <summary>
/// Plain C# class, not a MonoBehaviour, so it holds references into the scene and only receives
/// events through the MonoToScriptNoParamEvent fields it configures.
/// </summary>
public class GroupUpTaskItemCopy_UIData
{
    /// <summary>
    /// Initialized with groupUpTaskIcon at the end of Init and released in Delete. Both update
    /// paths hand it an icon id, so Init must have reached its end before UpdateTaskData runs.
    /// </summary>
    public BaseIconDisplay IconDisplay = new BaseIconDisplay();

    /// <summary>
    /// Each *_Name string is compared with == against UIProgramData.VariableName, which is an
    /// ordinal, case-sensitive match. The spelling of every name here must equal the exported
    /// variable name exactly, including names such as groupUpTasktipsBtnMonoEvt as they stand.
    /// </summary>
    private string groupUpAwardCopyGo_Name = @"groupUpAwardCopyGo";
    private GameObject _groupUpAwardCopyGo;
    public GameObject groupUpAwardCopyGo
    {
        get
        {
            // Unity overloads == for UnityEngine.Object, so a bound object that has since been
            // destroyed also counts as null here and is replaced with the default object on the
            // next read.
            if (null == _groupUpAwardCopyGo)
            {
                // If Init found no match, the first read caches the default object, and later
                // reads return that cached value. A later Init still overwrites it when the name
                // is found.
                _groupUpAwardCopyGo = DefaultUIData.GetDefaultObject();
            }

            return _groupUpAwardCopyGo;
        }
    }

    public bool groupUpAwardCopyGo_Active
    {
        get
        {
            // Reads activeSelf rather than activeInHierarchy, so this reports true even while a
            // parent is inactive and the widget is not visible.
            return null != groupUpAwardCopyGo && groupUpAwardCopyGo.activeSelf;
        }
        set
        {
            if (null != groupUpAwardCopyGo)
            {
                groupUpAwardCopyGo.SetActive(value);
            }
        }
    }

    /// <summary>
    /// For component-typed widgets there are two switches. _Active toggles the host gameObject,
    /// while _enabled toggles only the component and leaves the object and its children active.
    /// </summary>
    private string groupUpAwardCopyUIitemcontent_Name = @"groupUpAwardCopyUIitemcontent";
    private UIItemContent _groupUpAwardCopyUIitemcontent;
    public UIItemContent groupUpAwardCopyUIitemcontent
    {
        get
        {
            if (null == _groupUpAwardCopyUIitemcontent)
            {
                _groupUpAwardCopyUIitemcontent = DefaultUIData.GetDefaultObject<UIItemContent>();
            }

            return _groupUpAwardCopyUIitemcontent;
        }
    }

    public bool groupUpAwardCopyUIitemcontent_Active
    {
        get
        {
            return null != groupUpAwardCopyUIitemcontent && groupUpAwardCopyUIitemcontent.gameObject.activeSelf;
        }
        set
        {
            if (null != groupUpAwardCopyUIitemcontent)
            {
                groupUpAwardCopyUIitemcontent.gameObject.SetActive(value);
            }
        }
    }

    public bool groupUpAwardCopyUIitemcontent_enabled
    {
        get
        {
            return null != groupUpAwardCopyUIitemcontent && groupUpAwardCopyUIitemcontent.enabled;
        }
        set
        {
            if (null != groupUpAwardCopyUIitemcontent)
            {
                groupUpAwardCopyUIitemcontent.enabled = value;
            }
        }
    }

    private string groupUpAwardGrid_Name = @"groupUpAwardGrid";
    private UIGrid _groupUpAwardGrid;
    /// <summary>
    /// Parent that holds the instantiated award items. UpdateTaskData clears its children before
    /// each refill and passes it, with groupUpAwardCopyGo as the template, to prizeInfoShow.
    /// </summary>
    public UIGrid groupUpAwardGrid
    {
        get
        {
            if (null == _groupUpAwardGrid)
            {
                _groupUpAwardGrid = DefaultUIData.GetDefaultObject<UIGrid>();
            }

            return _groupUpAwardGrid;
        }
    }

    public bool groupUpAwardGrid_Active
    {
        get
        {
            return null != groupUpAwardGrid && groupUpAwardGrid.gameObject.activeSelf;
        }
        set
        {
            if (null != groupUpAwardGrid)
            {
                groupUpAwardGrid.gameObject.SetActive(value);
            }
        }
    }

    public bool groupUpAwardGrid_enabled
    {
        get
        {
            return null != groupUpAwardGrid && groupUpAwardGrid.enabled;
        }
        set
        {
            if (null != groupUpAwardGrid)
            {
                groupUpAwardGrid.enabled = value;
            }
        }
    }

    /// <summary>
    /// Asks the grid to lay out its current children again. Nothing in this class calls it, so
    /// callers decide when a layout pass is needed.
    /// </summary>
    public void groupUpAwardGrid_Reposition()
    {
        if (null != groupUpAwardGrid)
        {
            groupUpAwardGrid.Reposition();
        }
    }

    private string groupUpCompleteBG_state_Name = @"groupUpCompleteBG_state";
    private UIStateContents _groupUpCompleteBG_state;
    /// <summary>
    /// Background state widget. It is driven only through TaskManager.SetSelectState: Normal for
    /// in-progress, completed and locked tasks, Selected for prized tasks and finished lines, and
    /// Disable for unfinished lines.
    /// </summary>
    public UIStateContents groupUpCompleteBG_state
    {
        get
        {
            if (null == _groupUpCompleteBG_state)
            {
                _groupUpCompleteBG_state = DefaultUIData.GetDefaultObject<UIStateContents>();
            }

            return _groupUpCompleteBG_state;
        }
    }

    public bool groupUpCompleteBG_state_Active
    {
        get
        {
            return null != groupUpCompleteBG_state && groupUpCompleteBG_state.gameObject.activeSelf;
        }
        set
        {
            if (null != groupUpCompleteBG_state)
            {
                groupUpCompleteBG_state.gameObject.SetActive(value);
            }
        }
    }

    public bool groupUpCompleteBG_state_enabled
    {
        get
        {
            return null != groupUpCompleteBG_state && groupUpCompleteBG_state.enabled;
        }
        set
        {
            if (null != groupUpCompleteBG_state)
            {
                groupUpCompleteBG_state.enabled = value;
            }
        }
    }

    private string groupUpTaskDescLabel_Name = @"groupUpTaskDescLabel";
    private UILabel _groupUpTaskDescLabel;
    public UILabel groupUpTaskDescLabel
    {
        get
        {
            if (null == _groupUpTaskDescLabel)
            {
                _groupUpTaskDescLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }

            return _groupUpTaskDescLabel;
        }
    }

    public bool groupUpTaskDescLabel_Active
    {
        get
        {
            return null != groupUpTaskDescLabel && groupUpTaskDescLabel.gameObject.activeSelf;
        }
        set
        {
            if (null != groupUpTaskDescLabel)
            {
                groupUpTaskDescLabel.gameObject.SetActive(value);
            }
        }
    }

    public bool groupUpTaskDescLabel_enabled
    {
        get
        {
            return null != groupUpTaskDescLabel && groupUpTaskDescLabel.enabled;
        }
        set
        {
            if (null != groupUpTaskDescLabel)
            {
                groupUpTaskDescLabel.enabled = value;
            }
        }
    }

    /// <summary>
    /// On an unbound label the getter yields string.Empty and the setter does nothing, so writes
    /// are silently dropped rather than throwing.
    /// </summary>
    public string groupUpTaskDescLabel_Text
    {
        get
        {
            if (null != groupUpTaskDescLabel)
            {
                return groupUpTaskDescLabel.text;
            }

            return string.Empty;
        }
        set
        {
            if (null != groupUpTaskDescLabel)
            {
                groupUpTaskDescLabel.text = value;
            }
        }
    }

    /// <summary>
    /// Returns 0 when no label is bound, which cannot be told apart from a label whose MsgId really
    /// is 0.
    /// </summary>
    public int groupUpTaskDescLabel_MsgId
    {
        get
        {
            if (null != groupUpTaskDescLabel)
            {
                return groupUpTaskDescLabel.MsgId;
            }

            return 0;
        }
        set
        {
            if (null != groupUpTaskDescLabel)
            {
                groupUpTaskDescLabel.MsgId = value;
            }
        }
    }

    private string groupUpTaskFinishIcon_Name = @"groupUpTaskFinishIcon";
    private GameObject _groupUpTaskFinishIcon;
    public GameObject groupUpTaskFinishIcon
    {
        get
        {
            if (null == _groupUpTaskFinishIcon)
            {
                _groupUpTaskFinishIcon = DefaultUIData.GetDefaultObject();
            }

            return _groupUpTaskFinishIcon;
        }
    }

    public bool groupUpTaskFinishIcon_Active
    {
        get
        {
            return null != groupUpTaskFinishIcon && groupUpTaskFinishIcon.activeSelf;
        }
        set
        {
            if (null != groupUpTaskFinishIcon)
            {
                groupUpTaskFinishIcon.SetActive(value);
            }
        }
    }

    /// <summary>
    /// The button GameObject and its event component are bound from two separate variable names.
    /// Hiding the button through _Active does not clear the parameter already set on
    /// groupUpTaskGetAwardMonoEvt.
    /// </summary>
    private string groupUpTaskGetAwardBtn_Name = @"groupUpTaskGetAwardBtn";
    private GameObject _groupUpTaskGetAwardBtn;
    public GameObject groupUpTaskGetAwardBtn
    {
        get
        {
            if (null == _groupUpTaskGetAwardBtn)
            {
                _groupUpTaskGetAwardBtn = DefaultUIData.GetDefaultObject();
            }

            return _groupUpTaskGetAwardBtn;
        }
    }

    public bool groupUpTaskGetAwardBtn_Active
    {
        get
        {
            return null != groupUpTaskGetAwardBtn && groupUpTaskGetAwardBtn.activeSelf;
        }
        set
        {
            if (null != groupUpTaskGetAwardBtn)
            {
                groupUpTaskGetAwardBtn.SetActive(value);
            }
        }
    }

    private string groupUpTaskGetAwardMonoEvt_Name = @"groupUpTaskGetAwardMonoEvt";
    private MonoToScriptNoParamEvent _groupUpTaskGetAwardMonoEvt;
    public MonoToScriptNoParamEvent groupUpTaskGetAwardMonoEvt
    {
        get
        {
            if (null == _groupUpTaskGetAwardMonoEvt)
            {
                _groupUpTaskGetAwardMonoEvt = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
            }

            return _groupUpTaskGetAwardMonoEvt;
        }
    }

    public bool groupUpTaskGetAwardMonoEvt_Active
    {
        get
        {
            return null != groupUpTaskGetAwardMonoEvt && groupUpTaskGetAwardMonoEvt.gameObject.activeSelf;
        }
        set
        {
            if (null != groupUpTaskGetAwardMonoEvt)
            {
                groupUpTaskGetAwardMonoEvt.gameObject.SetActive(value);
            }
        }
    }

    public bool groupUpTaskGetAwardMonoEvt_enabled
    {
        get
        {
            return null != groupUpTaskGetAwardMonoEvt && groupUpTaskGetAwardMonoEvt.enabled;
        }
        set
        {
            if (null != groupUpTaskGetAwardMonoEvt)
            {
                groupUpTaskGetAwardMonoEvt.enabled = value;
            }
        }
    }

    private string groupUpTaskGotoBtn_Name = @"groupUpTaskGotoBtn";
    private GameObject _groupUpTaskGotoBtn;
    public GameObject groupUpTaskGotoBtn
    {
        get
        {
            if (null == _groupUpTaskGotoBtn)
            {
                _groupUpTaskGotoBtn = DefaultUIData.GetDefaultObject();
            }

            return _groupUpTaskGotoBtn;
        }
    }

    public bool groupUpTaskGotoBtn_Active
    {
        get
        {
            return null != groupUpTaskGotoBtn && groupUpTaskGotoBtn.activeSelf;
        }
        set
        {
            if (null != groupUpTaskGotoBtn)
            {
                groupUpTaskGotoBtn.SetActive(value);
            }
        }
    }

    private string groupUpTaskGotoBtnMonoEvt_Name = @"groupUpTaskGotoBtnMonoEvt";
    private MonoToScriptNoParamEvent _groupUpTaskGotoBtnMonoEvt;
    public MonoToScriptNoParamEvent groupUpTaskGotoBtnMonoEvt
    {
        get
        {
            if (null == _groupUpTaskGotoBtnMonoEvt)
            {
                _groupUpTaskGotoBtnMonoEvt = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
            }

            return _groupUpTaskGotoBtnMonoEvt;
        }
    }

    public bool groupUpTaskGotoBtnMonoEvt_Active
    {
        get
        {
            return null != groupUpTaskGotoBtnMonoEvt && groupUpTaskGotoBtnMonoEvt.gameObject.activeSelf;
        }
        set
        {
            if (null != groupUpTaskGotoBtnMonoEvt)
            {
                groupUpTaskGotoBtnMonoEvt.gameObject.SetActive(value);
            }
        }
    }

    public bool groupUpTaskGotoBtnMonoEvt_enabled
    {
        get
        {
            return null != groupUpTaskGotoBtnMonoEvt && groupUpTaskGotoBtnMonoEvt.enabled;
        }
        set
        {
            if (null != groupUpTaskGotoBtnMonoEvt)
            {
                groupUpTaskGotoBtnMonoEvt.enabled = value;
            }
        }
    }

    private string groupUpTaskIcon_Name = @"groupUpTaskIcon";
    private UITexture _groupUpTaskIcon;
    public UITexture groupUpTaskIcon
    {
        get
        {
            if (null == _groupUpTaskIcon)
            {
                _groupUpTaskIcon = DefaultUIData.GetDefaultObject<UITexture>();
            }

            return _groupUpTaskIcon;
        }
    }

    public bool groupUpTaskIcon_Active
    {
        get
        {
            return null != groupUpTaskIcon && groupUpTaskIcon.gameObject.activeSelf;
        }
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
        get
        {
            return null != groupUpTaskIcon && groupUpTaskIcon.enabled;
        }
        set
        {
            if (null != groupUpTaskIcon)
            {
                groupUpTaskIcon.enabled = value;
            }
        }
    }

    /// <summary>
    /// Texture pass-throughs return null when no UITexture is bound. UpdateTaskData does not set
    /// these directly; the icon goes through IconDisplay, which Init gave this same widget.
    /// </summary>
    public Texture groupUpTaskIcon_mainTexture
    {
        get
        {
            if (null != groupUpTaskIcon)
            {
                return groupUpTaskIcon.mainTexture;
            }

            return null;
        }
        set
        {
            if (null != groupUpTaskIcon)
            {
                groupUpTaskIcon.mainTexture = value;
            }
        }
    }

    public Texture groupUpTaskIcon_mainTextureAlpha
    {
        get
        {
            if (null != groupUpTaskIcon)
            {
                return groupUpTaskIcon.mainTextureAlpha;
            }

            return null;
        }
        set
        {
            if (null != groupUpTaskIcon)
            {
                groupUpTaskIcon.mainTextureAlpha = value;
            }
        }
    }

    private string groupUpTaskItemGO_Name = @"groupUpTaskItemGO";
    private GameObject _groupUpTaskItemGO;
    /// <summary>
    /// Root of the row. It is the only widget that Delete destroys, and only when it is not the
    /// shared default object.
    /// </summary>
    public GameObject groupUpTaskItemGO
    {
        get
        {
            if (null == _groupUpTaskItemGO)
            {
                _groupUpTaskItemGO = DefaultUIData.GetDefaultObject();
            }

            return _groupUpTaskItemGO;
        }
    }

    public bool groupUpTaskItemGO_Active
    {
        get
        {
            return null != groupUpTaskItemGO && groupUpTaskItemGO.activeSelf;
        }
        set
        {
            if (null != groupUpTaskItemGO)
            {
                groupUpTaskItemGO.SetActive(value);
            }
        }
    }

    private string groupUpTaskLockGo_Name = @"groupUpTaskLockGo";
    private GameObject _groupUpTaskLockGo;
    public GameObject groupUpTaskLockGo
    {
        get
        {
            if (null == _groupUpTaskLockGo)
            {
                _groupUpTaskLockGo = DefaultUIData.GetDefaultObject();
            }

            return _groupUpTaskLockGo;
        }
    }

    public bool groupUpTaskLockGo_Active
    {
        get
        {
            return null != groupUpTaskLockGo && groupUpTaskLockGo.activeSelf;
        }
        set
        {
            if (null != groupUpTaskLockGo)
            {
                groupUpTaskLockGo.SetActive(value);
            }
        }
    }

    private string groupUpTaskLockLabel_Name = @"groupUpTaskLockLabel";
    private UILabel _groupUpTaskLockLabel;
    public UILabel groupUpTaskLockLabel
    {
        get
        {
            if (null == _groupUpTaskLockLabel)
            {
                _groupUpTaskLockLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }

            return _groupUpTaskLockLabel;
        }
    }

    public bool groupUpTaskLockLabel_Active
    {
        get
        {
            return null != groupUpTaskLockLabel && groupUpTaskLockLabel.gameObject.activeSelf;
        }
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
        get
        {
            return null != groupUpTaskLockLabel && groupUpTaskLockLabel.enabled;
        }
        set
        {
            if (null != groupUpTaskLockLabel)
            {
                groupUpTaskLockLabel.enabled = value;
            }
        }
    }

    public string groupUpTaskLockLabel_Text
    {
        get
        {
            if (null != groupUpTaskLockLabel)
            {
                return groupUpTaskLockLabel.text;
            }

            return string.Empty;
        }
        set
        {
            if (null != groupUpTaskLockLabel)
            {
                groupUpTaskLockLabel.text = value;
            }
        }
    }

    public int groupUpTaskLockLabel_MsgId
    {
        get
        {
            if (null != groupUpTaskLockLabel)
            {
                return groupUpTaskLockLabel.MsgId;
            }

            return 0;
        }
        set
        {
            if (null != groupUpTaskLockLabel)
            {
                groupUpTaskLockLabel.MsgId = value;
            }
        }
    }

    private string groupUpTaskTipsBtn_Name = @"groupUpTaskTipsBtn";
    private GameObject _groupUpTaskTipsBtn;
    public GameObject groupUpTaskTipsBtn
    {
        get
        {
            if (null == _groupUpTaskTipsBtn)
            {
                _groupUpTaskTipsBtn = DefaultUIData.GetDefaultObject();
            }

            return _groupUpTaskTipsBtn;
        }
    }

    public bool groupUpTaskTipsBtn_Active
    {
        get
        {
            return null != groupUpTaskTipsBtn && groupUpTaskTipsBtn.activeSelf;
        }
        set
        {
            if (null != groupUpTaskTipsBtn)
            {
                groupUpTaskTipsBtn.SetActive(value);
            }
        }
    }

    private string groupUpTasktipsBtnMonoEvt_Name = @"groupUpTasktipsBtnMonoEvt";
    private MonoToScriptNoParamEvent _groupUpTasktipsBtnMonoEvt;
    public MonoToScriptNoParamEvent groupUpTasktipsBtnMonoEvt
    {
        get
        {
            if (null == _groupUpTasktipsBtnMonoEvt)
            {
                _groupUpTasktipsBtnMonoEvt = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
            }

            return _groupUpTasktipsBtnMonoEvt;
        }
    }

    public bool groupUpTasktipsBtnMonoEvt_Active
    {
        get
        {
            return null != groupUpTasktipsBtnMonoEvt && groupUpTasktipsBtnMonoEvt.gameObject.activeSelf;
        }
        set
        {
            if (null != groupUpTasktipsBtnMonoEvt)
            {
                groupUpTasktipsBtnMonoEvt.gameObject.SetActive(value);
            }
        }
    }

    public bool groupUpTasktipsBtnMonoEvt_enabled
    {
        get
        {
            return null != groupUpTasktipsBtnMonoEvt && groupUpTasktipsBtnMonoEvt.enabled;
        }
        set
        {
            if (null != groupUpTasktipsBtnMonoEvt)
            {
                groupUpTasktipsBtnMonoEvt.enabled = value;
            }
        }
    }

    private string TaskProgressLabel_Name = @"TaskProgressLabel";
    private UILabel _TaskProgressLabel;
    public UILabel TaskProgressLabel
    {
        get
        {
            if (null == _TaskProgressLabel)
            {
                _TaskProgressLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }

            return _TaskProgressLabel;
        }
    }

    public bool TaskProgressLabel_Active
    {
        get
        {
            return null != TaskProgressLabel && TaskProgressLabel.gameObject.activeSelf;
        }
        set
        {
            if (null != TaskProgressLabel)
            {
                TaskProgressLabel.gameObject.SetActive(value);
            }
        }
    }

    public bool TaskProgressLabel_enabled
    {
        get
        {
            return null != TaskProgressLabel && TaskProgressLabel.enabled;
        }
        set
        {
            if (null != TaskProgressLabel)
            {
                TaskProgressLabel.enabled = value;
            }
        }
    }

    public string TaskProgressLabel_Text
    {
        get
        {
            if (null != TaskProgressLabel)
            {
                return TaskProgressLabel.text;
            }

            return string.Empty;
        }
        set
        {
            if (null != TaskProgressLabel)
            {
                TaskProgressLabel.text = value;
            }
        }
    }

    public int TaskProgressLabel_MsgId
    {
        get
        {
            if (null != TaskProgressLabel)
            {
                return TaskProgressLabel.MsgId;
            }

            return 0;
        }
        set
        {
            if (null != TaskProgressLabel)
            {
                TaskProgressLabel.MsgId = value;
            }
        }
    }

    /// <summary>
    /// Init may be called after a getter has already cached a default. A match here overwrites that
    /// cached default, while unmatched names keep whatever the getter stored.
    /// </summary>
    public void Init(GameObject InRoot)
    {
        if (null == InRoot)
        {
            return;
        }

        // Activates the root before anything else, so the root ends up active even when Init
        // returns early below.
        InRoot.SetActive(true);

        // Passing true includes inactive descendants, and Unity also returns components on InRoot
        // itself, so the root can export variables too.
        var gameObjectDataArry = InRoot.GetComponentsInChildren<UIProgramData>(true);
        if (null == gameObjectDataArry)
        {
            return;
        }

        // When no UIProgramData exists, Init returns here, IconDisplay.Init is skipped, and every
        // widget keeps its default-object fallback.
        if (gameObjectDataArry.Length < 1)
        {
            return;
        }

        // One UIProgramData can export several entries, so a single GameObject can supply several
        // fields, for example a button object and its event component.
        for (int i = 0; i < gameObjectDataArry.Length; ++i)
        {
            var uigameobjectProgram = gameObjectDataArry[i];
            // An entry list that is null or empty makes no contribution. Null entries inside a
            // list are also skipped one by one.
            if (null == uigameobjectProgram.ExportData)
            {
                continue;
            }

            if (uigameobjectProgram.ExportData.Length <= 0)
            {
                continue;
            }

            for (int j = 0; j < uigameobjectProgram.ExportData.Length; ++j)
            {
                var uiProgramData = uigameobjectProgram.ExportData[j];
                if (null == uiProgramData)
                {
                    continue;
                }

                // GameObject fields take the object that hosts the UIProgramData, whatever the
                // entry's UIComponent holds. If a name appears twice, the entry visited last in
                // the traversal wins.
                if (groupUpAwardCopyGo_Name == uiProgramData.VariableName)
                {
                    _groupUpAwardCopyGo = uigameobjectProgram.gameObject;
                    continue;
                }

                if (groupUpAwardCopyUIitemcontent_Name == uiProgramData.VariableName)
                {
                    // The cast with as gives null when the exported component has another type.
                    // The getter then falls back to the default object instead of failing here.
                    _groupUpAwardCopyUIitemcontent = uiProgramData.UIComponent as UIItemContent;
                    continue;
                }

                if (groupUpAwardGrid_Name == uiProgramData.VariableName)
                {
                    _groupUpAwardGrid = uiProgramData.UIComponent as UIGrid;
                    continue;
                }

                if (groupUpCompleteBG_state_Name == uiProgramData.VariableName)
                {
                    _groupUpCompleteBG_state = uiProgramData.UIComponent as UIStateContents;
                    continue;
                }

                if (groupUpTaskDescLabel_Name == uiProgramData.VariableName)
                {
                    _groupUpTaskDescLabel = uiProgramData.UIComponent as UILabel;
                    continue;
                }

                if (groupUpTaskFinishIcon_Name == uiProgramData.VariableName)
                {
                    _groupUpTaskFinishIcon = uigameobjectProgram.gameObject;
                    continue;
                }

                if (groupUpTaskGetAwardBtn_Name == uiProgramData.VariableName)
                {
                    _groupUpTaskGetAwardBtn = uigameobjectProgram.gameObject;
                    continue;
                }

                if (groupUpTaskGetAwardMonoEvt_Name == uiProgramData.VariableName)
                {
                    _groupUpTaskGetAwardMonoEvt = uiProgramData.UIComponent as MonoToScriptNoParamEvent;
                    continue;
                }

                if (groupUpTaskGotoBtn_Name == uiProgramData.VariableName)
                {
                    _groupUpTaskGotoBtn = uigameobjectProgram.gameObject;
                    continue;
                }

                if (groupUpTaskGotoBtnMonoEvt_Name == uiProgramData.VariableName)
                {
                    _groupUpTaskGotoBtnMonoEvt = uiProgramData.UIComponent as MonoToScriptNoParamEvent;
                    continue;
                }

                if (groupUpTaskIcon_Name == uiProgramData.VariableName)
                {
                    _groupUpTaskIcon = uiProgramData.UIComponent as UITexture;
                    continue;
                }

                if (groupUpTaskItemGO_Name == uiProgramData.VariableName)
                {
                    _groupUpTaskItemGO = uigameobjectProgram.gameObject;
                    continue;
                }

                if (groupUpTaskLockGo_Name == uiProgramData.VariableName)
                {
                    _groupUpTaskLockGo = uigameobjectProgram.gameObject;
                    continue;
                }

                if (groupUpTaskLockLabel_Name == uiProgramData.VariableName)
                {
                    _groupUpTaskLockLabel = uiProgramData.UIComponent as UILabel;
                    continue;
                }

                if (groupUpTaskTipsBtn_Name == uiProgramData.VariableName)
                {
                    _groupUpTaskTipsBtn = uigameobjectProgram.gameObject;
                    continue;
                }

                if (groupUpTasktipsBtnMonoEvt_Name == uiProgramData.VariableName)
                {
                    _groupUpTasktipsBtnMonoEvt = uiProgramData.UIComponent as MonoToScriptNoParamEvent;
                    continue;
                }

                if (TaskProgressLabel_Name == uiProgramData.VariableName)
                {
                    _TaskProgressLabel = uiProgramData.UIComponent as UILabel;
                    continue;
                }

            }
        }

        // Receives the getter's value, which is the default UITexture when no groupUpTaskIcon
        // entry was found.
        IconDisplay.Init(groupUpTaskIcon);
    }

    public void Delete()
    {
        // Releases the icon display before the row is destroyed, so the display no longer works
        // with the widget that the destroyed row contained.
        IconDisplay.Delete();

        // The comparison keeps the shared default object from being destroyed when the row was
        // never bound. After DestroyImmediate, Unity's null check makes the getter hand out the
        // default object again.
        if (null != groupUpTaskItemGO && DefaultUIData.GetDefaultObject() != groupUpTaskItemGO)
        {
            GameObject.DestroyImmediate(groupUpTaskItemGO);
        }
    }

    /// <summary>
    /// Set only through SetObj and returned by GetObj; nothing else in this class reads it.
    /// </summary>
    GameObject m_obj;
    /// <summary>
    /// Reused across updates. ClearRes runs before each refill whenever groupUpAwardGrid is
    /// non-null, so items from an earlier task are removed before new ones are added.
    /// </summary>
    DeComposeAwardShow prizeInfoShow = new DeComposeAwardShow();

    /// <summary>
    /// Sets the widget's alpha, not groupUpTaskIcon_mainTextureAlpha. A value of 1f makes the icon
    /// fully opaque.
    /// </summary>
    private void SetMainTextureAlpha(float alpha)
    {
        if (groupUpTaskIcon != null)
        {
            groupUpTaskIcon.alpha = alpha;
        }
    }

    public GameObject GetObj()
    {
        return m_obj;
    }

    public void SetObj(GameObject obj)
    {
        m_obj = obj;
    }

    /// <summary>
    /// Line-type layout: shows the icon from m_icon and the text from m_Lime_message, and hides the
    /// finish icon, progress label, lock and all three buttons. It leaves the award grid, the event
    /// parameters and the icon alpha as they were.
    /// </summary>
    void UpdateTaskDataNotOpenLien(IxbeLix.CourseTaskData taskData)
    {
        if (null == taskData)
        {
            return;
        }

        if (IconDisplay != null)
        {
            IconDisplay.SetIcon(taskData.m_icon);
        }

        groupUpTaskDescLabel_Text = DataLoader.GetInstance().GetMessageTxt(taskData.m_Lime_message);
        groupUpTaskFinishIcon_Active = false;
        TaskProgressLabel_Active = false;
        groupUpTaskGetAwardBtn_Active = false;
        groupUpTaskGotoBtn_Active = false;
        groupUpTaskTipsBtn_Active = false;
        groupUpTaskLockGo_Active = false;

        // Example: m_lineisComplete true gives the Selected background, and false gives Disable, a
        // state that no other path uses.
        if (taskData.m_lineisComplete)
        {
            TaskManager.SetSelectState(groupUpCompleteBG_state, UIStateContents.State.Selected);
        }
        else
        {
            TaskManager.SetSelectState(groupUpCompleteBG_state, UIStateContents.State.Disable);
        }
    }

    /// <summary>
    /// 更新数据
    /// </summary>
    public void UpdateTaskData(IxbeLix.CourseTaskData taskData)
    {
        if (null == taskData)
        {
            return;
        }

        // Both labels are cleared first. Otherwise a reused row could keep the previous task's
        // text when the progress list is empty or the base task lookup fails.
        TaskProgressLabel_Text = string.Empty;
        groupUpTaskDescLabel_Text = string.Empty;

        // Line-type tasks leave here for the simpler layout, skipping progress, base task data,
        // awards, the state switch and the alpha reset at the end.
        if (taskData.m_LineType)
        {
            UpdateTaskDataNotOpenLien(taskData);
            return;
        }

        // Only the first progress entry is shown. For example, IntCount 3 and MaxIntCount 10 give
        // "3/10". A null list, an empty list or a null first entry leaves the label empty.
        var courseTaskProcessList = taskData.CouterProcessList;

        if (null != courseTaskProcessList)
        {
            if (courseTaskProcessList.Count > 0)
            {
                var courseTaskProcess = courseTaskProcessList[0];
                if (null != courseTaskProcess)
                {
                    TaskProgressLabel_Text = courseTaskProcess.IntCount + "/" + courseTaskProcess.MaxIntCount;
                }
            }
        }

        // When the base task is missing, this whole block is skipped. The icon, buttons,
        // description, event parameters and awards then keep their previous values, and only the
        // state switch below changes visibility.
        var baseTask = DataLoader.GetInstance().GetBaseTask(taskData.CourseId);
        if (null != baseTask)
        {
            if (IconDisplay != null)
            {
                IconDisplay.SetIcon(baseTask.TaskIcon);
            }

            if (taskData.State == IxbeLix.CourseTaskState.NotActive)
            {
                // The lock text is written only for NotActive tasks, so in other states the lock
                // label keeps its earlier text. That text stays hidden because groupUpTaskLockGo
                // is turned off.
                groupUpTaskLockLabel_Text = DataLoader.GetInstance().GetMessageTxt(taskData.MessageId);
            }

            // Example: GoTo 5 shows the goto button and hides tips whatever Tips holds. GoTo 0
            // with a non-empty Tips shows only the tips button. GoTo 0 with empty Tips shows
            // neither.
            bool gotoActive = baseTask.GoTo > 0;
            groupUpTaskGotoBtn_Active = gotoActive;

            if (!gotoActive)
            {
                if (string.IsNullOrEmpty(baseTask.Tips))
                {
                    groupUpTaskTipsBtn_Active = false;
                }
                else
                {
                    groupUpTaskTipsBtn_Active = true;
                }
            }
            else
            {
                groupUpTaskTipsBtn_Active = false;
            }

            // These parameters are set even while a button is hidden. Each
            // MonoToScriptNoParamEvent then carries, in order, the goto id, the task data and the
            // base task to whoever handles its click.
            if (null != groupUpTaskGotoBtnMonoEvt)
            {
                groupUpTaskGotoBtnMonoEvt.SetProgramParam1(baseTask.GoTo);
            }

            if (null != groupUpTaskGetAwardMonoEvt)
            {
                groupUpTaskGetAwardMonoEvt.SetProgramParam1(taskData);
            }

            if (null != groupUpTasktipsBtnMonoEvt)
            {
                groupUpTasktipsBtnMonoEvt.SetProgramParam1(baseTask);
            }

            // Overwrites the description cleared at the top with the base task's content. Text
            // lookup through MessageId is used only for the lock label.
            groupUpTaskDescLabel_Text = baseTask.Content;

            if (null != groupUpAwardGrid)
            {
                var trans = groupUpAwardGrid.transform;
                // Removes the award items built by the previous update before prizeInfoShow
                // rebuilds them. Without this, repeated updates of the same row would pile up
                // duplicate items.
                TaskManager.DeleteTransformAllObject(trans);
                prizeInfoShow.ClearRes();
            }

            // Clones groupUpAwardCopyGo into groupUpAwardGrid for each entry of
            // taskData.PrizeInfos. The grid and template passed in may be default objects when
            // Init did not bind them.
            prizeInfoShow.RefreshAllTypePrizeInfos(groupUpAwardCopyGo, groupUpAwardGrid, taskData.PrizeInfos);
        }

        // The state decides the final visibility and overrides some choices made above. A state
        // value not listed here leaves every widget's visibility as it was.
        switch (taskData.State)
        {
            case IxbeLix.CourseTaskState.Active: //进行中
                {
                    // Active leaves the goto and tips buttons as chosen from the base task, shows
                    // the progress label, and hides the claim button and the lock.
                    groupUpTaskFinishIcon_Active = false;
                    TaskProgressLabel_Active = true;
                    groupUpTaskGetAwardBtn_Active = false;
                    groupUpTaskLockGo_Active = false;

                    TaskManager.SetSelectState(groupUpCompleteBG_state, UIStateContents.State.Normal);
                }
                break;
            case IxbeLix.CourseTaskState.Complete:
                {
                    groupUpTaskFinishIcon_Active = false;
                    TaskProgressLabel_Active = true;
                    // A completed task shows the claim button and hides goto and tips, so a click
                    // can only claim the reward. The claim event already carries taskData.
                    groupUpTaskGetAwardBtn_Active = true;

                    groupUpTaskGotoBtn_Active = false;
                    groupUpTaskTipsBtn_Active = false;
                    groupUpTaskLockGo_Active = false;

                    TaskManager.SetSelectState(groupUpCompleteBG_state, UIStateContents.State.Normal);
                }
                break;
            case IxbeLix.CourseTaskState.PRIZED:
                {
                    // A prized task shows the finish icon, hides progress and every button, and is
                    // the only non-line state with a Selected background.
                    groupUpTaskFinishIcon_Active = true;
                    TaskProgressLabel_Active = false;
                    groupUpTaskGetAwardBtn_Active = false;
                    groupUpTaskGotoBtn_Active = false;
                    groupUpTaskTipsBtn_Active = false;
                    groupUpTaskLockGo_Active = false;

                    TaskManager.SetSelectState(groupUpCompleteBG_state, UIStateContents.State.Selected);
                }
                break;
            case IxbeLix.CourseTaskState.NotActive:
                {
                    groupUpTaskFinishIcon_Active = false;
                    TaskProgressLabel_Active = false;
                    groupUpTaskGetAwardBtn_Active = false;
                    groupUpTaskGotoBtn_Active = false;
                    groupUpTaskTipsBtn_Active = false;
                    // A locked task hides progress and every button and shows the lock group with
                    // the text set from MessageId above.
                    groupUpTaskLockGo_Active = true;

                    TaskManager.SetSelectState(groupUpCompleteBG_state, UIStateContents.State.Normal);
                }
                break;
        }

        // Resets the icon to full opacity for every state, including NotActive.
        SetMainTextureAlpha(1f);
    }
}
