/*
 * Gives code typed access to the named widgets of a lottery screen built from a prefab hierarchy.
 * Init walks every UIProgramData under a root, including inactive ones, and matches each export
 * entry's VariableName against the per-field name strings. A match stores either the exporting
 * GameObject or the exported component in a private backing field. Each public getter returns that
 * field, or lazily caches a placeholder from DefaultUIData when nothing was bound. The _Active,
 * _enabled, _Text, _MsgId and call-through members all go through those getters and skip their
 * work when the getter yields null, so they can be used before Init or after an Init that bound
 * nothing.
 */
using UnityEngine;

public class GuiLotteryUIData
{
    /// <summary>
    /// Root passed to the most recent Init, stored even when it is null; no getter reads it, so
    /// binding state lives only in the backing fields below.
    /// </summary>
    public UnityEngine.GameObject ObjectRoot = null;

    /// <summary>
    /// Lazy getter: Init fills _leftTimesGo directly; if it did not, or Init never ran, the first
    /// read stores the DefaultUIData placeholder and later reads return that cached placeholder.
    /// Because UnityEngine.Object overloads ==, a bound object that has since been destroyed also
    /// counts as null here and is replaced by the placeholder on the next read.
    /// </summary>
    public UnityEngine.GameObject leftTimesGo{
        get
        {
            if( null == _leftTimesGo )
            {
                _leftTimesGo = DefaultUIData.GetDefaultObject();
            }
            return _leftTimesGo;
        }
    }
    /// <summary>
    /// Key compared in Init against UIExportData.VariableName with ordinal, case-sensitive string
    /// equality; every field below is paired the same way with a *_Name string. Editing this value
    /// changes which exported entry binds, and since it is a per-instance field it could differ
    /// between objects.
    /// </summary>
    string leftTimesGo_Name = "leftTimesGo";
    /// <summary>
    /// Holds pd.gameObject for the UIProgramData whose export entry matched, not the exported
    /// component; every GameObject-typed field in this class binds that way.
    /// </summary>
    private UnityEngine.GameObject _leftTimesGo = null;
    public UILabel leftTimesLabel{
        get
        {
            if( null == _leftTimesLabel )
            {
                // Same lazy fallback as leftTimesGo, but through the generic default lookup, so
                // callers get a UILabel-typed placeholder.
                _leftTimesLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _leftTimesLabel;
        }
    }
    string leftTimesLabel_Name = "leftTimesLabel";
    /// <summary>
    /// Set by Init through an as-cast of ed.UIComponent; if the exported component is not a
    /// UILabel, the cast yields null, the field stays null, and the getter falls back to the
    /// default. Example: an entry named leftTimesLabel that exports some other component type
    /// leaves this null, and every leftTimesLabel_* member then works on the placeholder.
    /// </summary>
    private UILabel _leftTimesLabel = null;
    /// <summary>
    /// Bound as a TweenScale component, so this refers to the tween itself; its _Active members
    /// toggle the GameObject that carries that component.
    /// </summary>
    public TweenScale LotteryDetailPanel{
        get
        {
            if( null == _LotteryDetailPanel )
            {
                _LotteryDetailPanel = DefaultUIData.GetDefaultObject<TweenScale>();
            }
            return _LotteryDetailPanel;
        }
    }
    /// <summary>
    /// Matches only entries that export a TweenScale; an entry with this name exporting any other
    /// component type leaves the field null after the as-cast.
    /// </summary>
    string LotteryDetailPanel_Name = "LotteryDetailPanel";
    private TweenScale _LotteryDetailPanel = null;
    /// <summary>
    /// Separate binding from LotteryDetailPanel; both are TweenScale, but each matches only its own
    /// name string, so one tween can be driven without touching the other.
    /// </summary>
    public TweenScale LotteryDetailPanelAni{
        get
        {
            if( null == _LotteryDetailPanelAni )
            {
                _LotteryDetailPanelAni = DefaultUIData.GetDefaultObject<TweenScale>();
            }
            return _LotteryDetailPanelAni;
        }
    }
    string LotteryDetailPanelAni_Name = "LotteryDetailPanelAni";
    private TweenScale _LotteryDetailPanelAni = null;
    public UILabel LotteryItemDetailInfoContent{
        get
        {
            if( null == _LotteryItemDetailInfoContent )
            {
                _LotteryItemDetailInfoContent = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _LotteryItemDetailInfoContent;
        }
    }
    string LotteryItemDetailInfoContent_Name = "LotteryItemDetailInfoContent";
    private UILabel _LotteryItemDetailInfoContent = null;
    public UILabel LotteryItemDetailInfoDate{
        get
        {
            if( null == _LotteryItemDetailInfoDate )
            {
                _LotteryItemDetailInfoDate = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _LotteryItemDetailInfoDate;
        }
    }
    string LotteryItemDetailInfoDate_Name = "LotteryItemDetailInfoDate";
    private UILabel _LotteryItemDetailInfoDate = null;
    /// <summary>
    /// Bound as the GameObject that holds the export, so callers receive the object itself rather
    /// than a component on it.
    /// </summary>
    public UnityEngine.GameObject LotteryItemDetailInfoTemplate{
        get
        {
            if( null == _LotteryItemDetailInfoTemplate )
            {
                _LotteryItemDetailInfoTemplate = DefaultUIData.GetDefaultObject();
            }
            return _LotteryItemDetailInfoTemplate;
        }
    }
    string LotteryItemDetailInfoTemplate_Name = "LotteryItemDetailInfoTemplate";
    private UnityEngine.GameObject _LotteryItemDetailInfoTemplate = null;
    public UILabel LotteryItemDetailInfoTitle1{
        get
        {
            if( null == _LotteryItemDetailInfoTitle1 )
            {
                _LotteryItemDetailInfoTitle1 = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _LotteryItemDetailInfoTitle1;
        }
    }
    string LotteryItemDetailInfoTitle1_Name = "LotteryItemDetailInfoTitle1";
    private UILabel _LotteryItemDetailInfoTitle1 = null;
    /// <summary>
    /// Typed as the UIItemContent component; only its GameObject activity and its enabled flag are
    /// wrapped here.
    /// </summary>
    public UIItemContent m_uiItemContent{
        get
        {
            if( null == _m_uiItemContent )
            {
                _m_uiItemContent = DefaultUIData.GetDefaultObject<UIItemContent>();
            }
            return _m_uiItemContent;
        }
    }
    string m_uiItemContent_Name = "m_uiItemContent";
    private UIItemContent _m_uiItemContent = null;
    /// <summary>
    /// Bound as a PlayerRotationSliderEvent component; the wrappers toggle either its GameObject or
    /// its enabled flag.
    /// </summary>
    public PlayerRotationSliderEvent mRotaSliderEvent{
        get
        {
            if( null == _mRotaSliderEvent )
            {
                _mRotaSliderEvent = DefaultUIData.GetDefaultObject<PlayerRotationSliderEvent>();
            }
            return _mRotaSliderEvent;
        }
    }
    string mRotaSliderEvent_Name = "mRotaSliderEvent";
    private PlayerRotationSliderEvent _mRotaSliderEvent = null;
    public UILabel numberDesCript{
        get
        {
            if( null == _numberDesCript )
            {
                _numberDesCript = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _numberDesCript;
        }
    }
    string numberDesCript_Name = "numberDesCript";
    private UILabel _numberDesCript = null;
    public UnityEngine.GameObject ReturnBtn{
        get
        {
            if( null == _ReturnBtn )
            {
                _ReturnBtn = DefaultUIData.GetDefaultObject();
            }
            return _ReturnBtn;
        }
    }
    string ReturnBtn_Name = "ReturnBtn";
    private UnityEngine.GameObject _ReturnBtn = null;
    /// <summary>
    /// Bound as a UIPanel component; rewardPanel_Active and rewardPanel_enabled act on different
    /// things, the whole GameObject versus the component alone.
    /// </summary>
    public UIPanel rewardPanel{
        get
        {
            if( null == _rewardPanel )
            {
                _rewardPanel = DefaultUIData.GetDefaultObject<UIPanel>();
            }
            return _rewardPanel;
        }
    }
    string rewardPanel_Name = "rewardPanel";
    private UIPanel _rewardPanel = null;
    public UnityEngine.GameObject select_egg_copy{
        get
        {
            if( null == _select_egg_copy )
            {
                _select_egg_copy = DefaultUIData.GetDefaultObject();
            }
            return _select_egg_copy;
        }
    }
    string select_egg_copy_Name = "select_egg_copy";
    /// <summary>
    /// Bound to the GameObject whose UIProgramData exported this name; select_egg_copy_Active reads
    /// and writes that object's own active flag.
    /// </summary>
    private UnityEngine.GameObject _select_egg_copy = null;
    public UnityEngine.GameObject select_panel_close{
        get
        {
            if( null == _select_panel_close )
            {
                _select_panel_close = DefaultUIData.GetDefaultObject();
            }
            return _select_panel_close;
        }
    }
    string select_panel_close_Name = "select_panel_close";
    private UnityEngine.GameObject _select_panel_close = null;
    public UnityEngine.GameObject selectPanel{
        get
        {
            if( null == _selectPanel )
            {
                _selectPanel = DefaultUIData.GetDefaultObject();
            }
            return _selectPanel;
        }
    }
    string selectPanel_Name = "selectPanel";
    private UnityEngine.GameObject _selectPanel = null;
    public UnityEngine.GameObject selectPanel_Drag{
        get
        {
            if( null == _selectPanel_Drag )
            {
                _selectPanel_Drag = DefaultUIData.GetDefaultObject();
            }
            return _selectPanel_Drag;
        }
    }
    string selectPanel_Drag_Name = "selectPanel_Drag";
    private UnityEngine.GameObject _selectPanel_Drag = null;
    public UnityEngine.GameObject selectPanel_ok{
        get
        {
            if( null == _selectPanel_ok )
            {
                _selectPanel_ok = DefaultUIData.GetDefaultObject();
            }
            return _selectPanel_ok;
        }
    }
    string selectPanel_ok_Name = "selectPanel_ok";
    private UnityEngine.GameObject _selectPanel_ok = null;
    public UnityEngine.GameObject selectPanel_ok_label{
        get
        {
            if( null == _selectPanel_ok_label )
            {
                _selectPanel_ok_label = DefaultUIData.GetDefaultObject();
            }
            return _selectPanel_ok_label;
        }
    }
    string selectPanel_ok_label_Name = "selectPanel_ok_label";
    private UnityEngine.GameObject _selectPanel_ok_label = null;
    /// <summary>
    /// Bound as a UIGrid component; selectPanel_uiGrid_Reposition forwards to it.
    /// </summary>
    public UIGrid selectPanel_uiGrid{
        get
        {
            if( null == _selectPanel_uiGrid )
            {
                _selectPanel_uiGrid = DefaultUIData.GetDefaultObject<UIGrid>();
            }
            return _selectPanel_uiGrid;
        }
    }
    string selectPanel_uiGrid_Name = "selectPanel_uiGrid";
    private UIGrid _selectPanel_uiGrid = null;

    /// <summary>
    /// Binds fields from the hierarchy under InRoot. A field is assigned only when a name matches
    /// and nothing is cleared first. Calling Init again with a different root therefore keeps
    /// references from the previous root for any name the new root lacks, and keeps placeholders
    /// already cached by earlier getter reads. With a null root, ObjectRoot is cleared and nothing
    /// else changes.
    /// </summary>
    public void Init( GameObject InRoot )
    {
        // Assigned before the null check, so a null root still replaces the previously stored
        // root.
        ObjectRoot = InRoot;
        if ( null == InRoot )
        { return; }
        // Activates the root itself as a side effect of binding; this runs before the scan, so the
        // root stays active even when no UIProgramData is found.
        InRoot.SetActive(true);

        // Passing true includes inactive children, so widgets hidden in the prefab are still
        // bound; without it, anything under an inactive object would stay unbound and fall back to
        // placeholders.
        UIProgramData[] pds = InRoot.GetComponentsInChildren<UIProgramData>(true);
        // No UIProgramData anywhere under the root: the method returns with all backing fields
        // unchanged.
        if( pds == null || pds.Length < 1 )
        { return; }

        for (int i = 0; i < pds.Length; i++)
        {
            UIProgramData pd = pds[i];
            // A UIProgramData with a null or empty ExportData array contributes nothing and is
            // skipped.
            if (pd.ExportData == null || pd.ExportData.Length <= 0)
                continue;

            // One UIProgramData can carry several export entries, so a single GameObject may feed
            // more than one field, for example a GameObject field and a component field both
            // sourced from it.
            for (int j = 0; j < pd.ExportData.Length; j++)
            {
                UIExportData ed = pd.ExportData[j];
                // Null slots in the export array are skipped instead of failing the whole scan.
                if (null == ed)
                    continue;

                // Each entry is tested against the name strings in turn, and the first match
                // assigns and moves to the next entry, so one entry binds at most one field. If
                // two entries anywhere share a name, the one visited later in the returned
                // component order overwrites the earlier.
                if (leftTimesGo_Name == ed.VariableName)
                { _leftTimesGo = pd.gameObject; continue; }
                // Component entries are cast with as, never a hard cast, so a mismatched type
                // yields null instead of an exception.
                if (leftTimesLabel_Name == ed.VariableName)
                { _leftTimesLabel = ed.UIComponent as UILabel; continue; }
                if (LotteryDetailPanel_Name == ed.VariableName)
                { _LotteryDetailPanel = ed.UIComponent as TweenScale; continue; }
                if (LotteryDetailPanelAni_Name == ed.VariableName)
                { _LotteryDetailPanelAni = ed.UIComponent as TweenScale; continue; }
                if (LotteryItemDetailInfoContent_Name == ed.VariableName)
                { _LotteryItemDetailInfoContent = ed.UIComponent as UILabel; continue; }
                if (LotteryItemDetailInfoDate_Name == ed.VariableName)
                { _LotteryItemDetailInfoDate = ed.UIComponent as UILabel; continue; }
                if (LotteryItemDetailInfoTemplate_Name == ed.VariableName)
                { _LotteryItemDetailInfoTemplate = pd.gameObject; continue; }
                if (LotteryItemDetailInfoTitle1_Name == ed.VariableName)
                { _LotteryItemDetailInfoTitle1 = ed.UIComponent as UILabel; continue; }
                if (m_uiItemContent_Name == ed.VariableName)
                { _m_uiItemContent = ed.UIComponent as UIItemContent; continue; }
                if (mRotaSliderEvent_Name == ed.VariableName)
                { _mRotaSliderEvent = ed.UIComponent as PlayerRotationSliderEvent; continue; }
                if (numberDesCript_Name == ed.VariableName)
                { _numberDesCript = ed.UIComponent as UILabel; continue; }
                if (ReturnBtn_Name == ed.VariableName)
                { _ReturnBtn = pd.gameObject; continue; }
                if (rewardPanel_Name == ed.VariableName)
                { _rewardPanel = ed.UIComponent as UIPanel; continue; }
                if (select_egg_copy_Name == ed.VariableName)
                { _select_egg_copy = pd.gameObject; continue; }
                if (select_panel_close_Name == ed.VariableName)
                { _select_panel_close = pd.gameObject; continue; }
                if (selectPanel_Name == ed.VariableName)
                { _selectPanel = pd.gameObject; continue; }
                if (selectPanel_Drag_Name == ed.VariableName)
                { _selectPanel_Drag = pd.gameObject; continue; }
                if (selectPanel_ok_Name == ed.VariableName)
                { _selectPanel_ok = pd.gameObject; continue; }
                if (selectPanel_ok_label_Name == ed.VariableName)
                { _selectPanel_ok_label = pd.gameObject; continue; }
                // An entry whose VariableName matches none of the strings falls through every test
                // and is ignored.
                if (selectPanel_uiGrid_Name == ed.VariableName)
                { _selectPanel_uiGrid = ed.UIComponent as UIGrid; continue; }
            }
        }
    }


    /// <summary>
    /// Reads activeSelf, the object's own flag, so it can report true while a parent is inactive
    /// and the object is not actually shown. Returns false only when the getter yields null.
    /// </summary>
    public bool leftTimesGo_Active
    {
        get
        {
            // The getter substitutes a placeholder for an unbound field, so this guard only fails
            // when the default lookup itself returns null.
            if( null != leftTimesGo )
            {
                return leftTimesGo.activeSelf;
            }
            return false;
        }
         set
        {
            // When the getter yields null the assignment is dropped silently, with no error.
            if( null != leftTimesGo )
            {
               leftTimesGo.SetActive( value );
            }
        }
    }
    public bool leftTimesLabel_Active
    {
        get
        {
            if( null != leftTimesLabel )
            {
                // Label activity is taken from the label's GameObject, so setting it also hides or
                // shows any other components on that object.
                return leftTimesLabel.gameObject.activeSelf;
            }
            return false;
        }
         set
        {
            if( null != leftTimesLabel )
            {
               leftTimesLabel.gameObject.SetActive( value );
            }
        }
    }
    /// <summary>
    /// Enabled toggles only the UILabel component and leaves its GameObject and any sibling
    /// components active.
    /// </summary>
    public bool leftTimesLabel_enabled
    {
        get
        {
            if( null != leftTimesLabel )
            {
                return leftTimesLabel.enabled;
            }
            return false;
        }
         set
        {
            if( null != leftTimesLabel )
            {
               leftTimesLabel.enabled = value;
            }
        }
    }
    /// <summary>
    /// Returns string.Empty, not null, when no label is available, so callers can compare or
    /// concatenate without a null check.
    /// </summary>
    public string leftTimesLabel_Text
    {
        get
        {
            if( null != leftTimesLabel )
            {
                return leftTimesLabel.text;
            }
            return string.Empty;
        }
         set
        {
            if( null != leftTimesLabel )
            {
               leftTimesLabel.text = value;
            }
        }
    }
    /// <summary>
    /// Reads the UILabel's MsgId, or 0 when no label is available, which cannot be told apart from
    /// a label whose MsgId is 0.
    /// </summary>
    public int leftTimesLabel_MsgId
    {
        get
        {
            if( null != leftTimesLabel )
            {
                return leftTimesLabel.MsgId;
            }
            return 0;
        }
         set
        {
            if( null != leftTimesLabel )
            {
               leftTimesLabel.MsgId = value;
            }
        }
    }
    public bool LotteryDetailPanel_Active
    {
        get
        {
            if( null != LotteryDetailPanel )
            {
                return LotteryDetailPanel.gameObject.activeSelf;
            }
            return false;
        }
         set
        {
            if( null != LotteryDetailPanel )
            {
               LotteryDetailPanel.gameObject.SetActive( value );
            }
        }
    }
    public bool LotteryDetailPanel_enabled
    {
        get
        {
            if( null != LotteryDetailPanel )
            {
                return LotteryDetailPanel.enabled;
            }
            return false;
        }
         set
        {
            if( null != LotteryDetailPanel )
            {
               LotteryDetailPanel.enabled = value;
            }
        }
    }
    /// <summary>
    /// Forwards the direction flag to the tween's PlayAndReset; does nothing when the getter yields
    /// null.
    /// </summary>
    public void LotteryDetailPanel_PlayAndReset(bool forward)
    {
        if( null != LotteryDetailPanel )
        {
            LotteryDetailPanel.PlayAndReset(forward);
        }
    }
    /// <summary>
    /// Always passes false as ResetToInit's second argument; callers cannot choose it through this
    /// wrapper.
    /// </summary>
    public void LotteryDetailPanel_ResetToInit(bool forward)
    {
        if( null != LotteryDetailPanel )
        {
            LotteryDetailPanel.ResetToInit(forward,false);
        }
    }
    /// <summary>
    /// Same pattern as LotteryDetailPanel_Active, on the other tween's GameObject; if both tweens
    /// sit on one object, toggling either affects both.
    /// </summary>
    public bool LotteryDetailPanelAni_Active
    {
        get
        {
            if( null != LotteryDetailPanelAni )
            {
                return LotteryDetailPanelAni.gameObject.activeSelf;
            }
            return false;
        }
         set
        {
            if( null != LotteryDetailPanelAni )
            {
               LotteryDetailPanelAni.gameObject.SetActive( value );
            }
        }
    }
    public bool LotteryDetailPanelAni_enabled
    {
        get
        {
            if( null != LotteryDetailPanelAni )
            {
                return LotteryDetailPanelAni.enabled;
            }
            return false;
        }
         set
        {
            if( null != LotteryDetailPanelAni )
            {
               LotteryDetailPanelAni.enabled = value;
            }
        }
    }
    /// <summary>
    /// Same forwarding as LotteryDetailPanel_PlayAndReset, but on the separately bound
    /// LotteryDetailPanelAni tween.
    /// </summary>
    public void LotteryDetailPanelAni_PlayAndReset(bool forward)
    {
        if( null != LotteryDetailPanelAni )
        {
            LotteryDetailPanelAni.PlayAndReset(forward);
        }
    }
    public void LotteryDetailPanelAni_ResetToInit(bool forward)
    {
        if( null != LotteryDetailPanelAni )
        {
            LotteryDetailPanelAni.ResetToInit(forward,false);
        }
    }
    public bool LotteryItemDetailInfoContent_Active
    {
        get
        {
            if( null != LotteryItemDetailInfoContent )
            {
                return LotteryItemDetailInfoContent.gameObject.activeSelf;
            }
            return false;
        }
         set
        {
            if( null != LotteryItemDetailInfoContent )
            {
               LotteryItemDetailInfoContent.gameObject.SetActive( value );
            }
        }
    }
    public bool LotteryItemDetailInfoContent_enabled
    {
        get
        {
            if( null != LotteryItemDetailInfoContent )
            {
                return LotteryItemDetailInfoContent.enabled;
            }
            return false;
        }
         set
        {
            if( null != LotteryItemDetailInfoContent )
            {
               LotteryItemDetailInfoContent.enabled = value;
            }
        }
    }
    public string LotteryItemDetailInfoContent_Text
    {
        get
        {
            if( null != LotteryItemDetailInfoContent )
            {
                return LotteryItemDetailInfoContent.text;
            }
            return string.Empty;
        }
         set
        {
            if( null != LotteryItemDetailInfoContent )
            {
               LotteryItemDetailInfoContent.text = value;
            }
        }
    }
    public int LotteryItemDetailInfoContent_MsgId
    {
        get
        {
            if( null != LotteryItemDetailInfoContent )
            {
                return LotteryItemDetailInfoContent.MsgId;
            }
            return 0;
        }
         set
        {
            if( null != LotteryItemDetailInfoContent )
            {
               LotteryItemDetailInfoContent.MsgId = value;
            }
        }
    }
    public bool LotteryItemDetailInfoDate_Active
    {
        get
        {
            if( null != LotteryItemDetailInfoDate )
            {
                return LotteryItemDetailInfoDate.gameObject.activeSelf;
            }
            return false;
        }
         set
        {
            if( null != LotteryItemDetailInfoDate )
            {
               LotteryItemDetailInfoDate.gameObject.SetActive( value );
            }
        }
    }
    public bool LotteryItemDetailInfoDate_enabled
    {
        get
        {
            if( null != LotteryItemDetailInfoDate )
            {
                return LotteryItemDetailInfoDate.enabled;
            }
            return false;
        }
         set
        {
            if( null != LotteryItemDetailInfoDate )
            {
               LotteryItemDetailInfoDate.enabled = value;
            }
        }
    }
    public string LotteryItemDetailInfoDate_Text
    {
        get
        {
            if( null != LotteryItemDetailInfoDate )
            {
                return LotteryItemDetailInfoDate.text;
            }
            return string.Empty;
        }
         set
        {
            if( null != LotteryItemDetailInfoDate )
            {
               LotteryItemDetailInfoDate.text = value;
            }
        }
    }
    public int LotteryItemDetailInfoDate_MsgId
    {
        get
        {
            if( null != LotteryItemDetailInfoDate )
            {
                return LotteryItemDetailInfoDate.MsgId;
            }
            return 0;
        }
         set
        {
            if( null != LotteryItemDetailInfoDate )
            {
               LotteryItemDetailInfoDate.MsgId = value;
            }
        }
    }
    /// <summary>
    /// The template is a GameObject binding, so it has no _enabled member; only its activity can be
    /// toggled.
    /// </summary>
    public bool LotteryItemDetailInfoTemplate_Active
    {
        get
        {
            if( null != LotteryItemDetailInfoTemplate )
            {
                return LotteryItemDetailInfoTemplate.activeSelf;
            }
            return false;
        }
         set
        {
            if( null != LotteryItemDetailInfoTemplate )
            {
               LotteryItemDetailInfoTemplate.SetActive( value );
            }
        }
    }
    public bool LotteryItemDetailInfoTitle1_Active
    {
        get
        {
            if( null != LotteryItemDetailInfoTitle1 )
            {
                return LotteryItemDetailInfoTitle1.gameObject.activeSelf;
            }
            return false;
        }
         set
        {
            if( null != LotteryItemDetailInfoTitle1 )
            {
               LotteryItemDetailInfoTitle1.gameObject.SetActive( value );
            }
        }
    }
    public bool LotteryItemDetailInfoTitle1_enabled
    {
        get
        {
            if( null != LotteryItemDetailInfoTitle1 )
            {
                return LotteryItemDetailInfoTitle1.enabled;
            }
            return false;
        }
         set
        {
            if( null != LotteryItemDetailInfoTitle1 )
            {
               LotteryItemDetailInfoTitle1.enabled = value;
            }
        }
    }
    public string LotteryItemDetailInfoTitle1_Text
    {
        get
        {
            if( null != LotteryItemDetailInfoTitle1 )
            {
                return LotteryItemDetailInfoTitle1.text;
            }
            return string.Empty;
        }
         set
        {
            if( null != LotteryItemDetailInfoTitle1 )
            {
               LotteryItemDetailInfoTitle1.text = value;
            }
        }
    }
    public int LotteryItemDetailInfoTitle1_MsgId
    {
        get
        {
            if( null != LotteryItemDetailInfoTitle1 )
            {
                return LotteryItemDetailInfoTitle1.MsgId;
            }
            return 0;
        }
         set
        {
            if( null != LotteryItemDetailInfoTitle1 )
            {
               LotteryItemDetailInfoTitle1.MsgId = value;
            }
        }
    }
    /// <summary>
    /// Reading m_uiItemContent caches a placeholder on first access when Init bound nothing, so
    /// even a query like this getter has that side effect.
    /// </summary>
    public bool m_uiItemContent_Active
    {
        get
        {
            if( null != m_uiItemContent )
            {
                return m_uiItemContent.gameObject.activeSelf;
            }
            return false;
        }
         set
        {
            if( null != m_uiItemContent )
            {
               m_uiItemContent.gameObject.SetActive( value );
            }
        }
    }
    public bool m_uiItemContent_enabled
    {
        get
        {
            if( null != m_uiItemContent )
            {
                return m_uiItemContent.enabled;
            }
            return false;
        }
         set
        {
            if( null != m_uiItemContent )
            {
               m_uiItemContent.enabled = value;
            }
        }
    }
    public bool mRotaSliderEvent_Active
    {
        get
        {
            if( null != mRotaSliderEvent )
            {
                return mRotaSliderEvent.gameObject.activeSelf;
            }
            return false;
        }
         set
        {
            if( null != mRotaSliderEvent )
            {
               mRotaSliderEvent.gameObject.SetActive( value );
            }
        }
    }
    public bool mRotaSliderEvent_enabled
    {
        get
        {
            if( null != mRotaSliderEvent )
            {
                return mRotaSliderEvent.enabled;
            }
            return false;
        }
         set
        {
            if( null != mRotaSliderEvent )
            {
               mRotaSliderEvent.enabled = value;
            }
        }
    }
    public bool numberDesCript_Active
    {
        get
        {
            if( null != numberDesCript )
            {
                return numberDesCript.gameObject.activeSelf;
            }
            return false;
        }
         set
        {
            if( null != numberDesCript )
            {
               numberDesCript.gameObject.SetActive( value );
            }
        }
    }
    public bool numberDesCript_enabled
    {
        get
        {
            if( null != numberDesCript )
            {
                return numberDesCript.enabled;
            }
            return false;
        }
         set
        {
            if( null != numberDesCript )
            {
               numberDesCript.enabled = value;
            }
        }
    }
    public string numberDesCript_Text
    {
        get
        {
            if( null != numberDesCript )
            {
                return numberDesCript.text;
            }
            return string.Empty;
        }
         set
        {
            if( null != numberDesCript )
            {
               numberDesCript.text = value;
            }
        }
    }
    public int numberDesCript_MsgId
    {
        get
        {
            if( null != numberDesCript )
            {
                return numberDesCript.MsgId;
            }
            return 0;
        }
         set
        {
            if( null != numberDesCript )
            {
               numberDesCript.MsgId = value;
            }
        }
    }
    /// <summary>
    /// GameObject bindings such as ReturnBtn expose only _Active, because they have no component to
    /// enable or disable.
    /// </summary>
    public bool ReturnBtn_Active
    {
        get
        {
            if( null != ReturnBtn )
            {
                return ReturnBtn.activeSelf;
            }
            return false;
        }
         set
        {
            if( null != ReturnBtn )
            {
               ReturnBtn.SetActive( value );
            }
        }
    }
    public bool rewardPanel_Active
    {
        get
        {
            if( null != rewardPanel )
            {
                return rewardPanel.gameObject.activeSelf;
            }
            return false;
        }
         set
        {
            if( null != rewardPanel )
            {
               rewardPanel.gameObject.SetActive( value );
            }
        }
    }
    /// <summary>
    /// Disabling the UIPanel component leaves its GameObject and children active; use
    /// rewardPanel_Active to hide the whole object.
    /// </summary>
    public bool rewardPanel_enabled
    {
        get
        {
            if( null != rewardPanel )
            {
                return rewardPanel.enabled;
            }
            return false;
        }
         set
        {
            if( null != rewardPanel )
            {
               rewardPanel.enabled = value;
            }
        }
    }
    public bool select_egg_copy_Active
    {
        get
        {
            if( null != select_egg_copy )
            {
                return select_egg_copy.activeSelf;
            }
            return false;
        }
         set
        {
            if( null != select_egg_copy )
            {
               select_egg_copy.SetActive( value );
            }
        }
    }
    public bool select_panel_close_Active
    {
        get
        {
            if( null != select_panel_close )
            {
                return select_panel_close.activeSelf;
            }
            return false;
        }
         set
        {
            if( null != select_panel_close )
            {
               select_panel_close.SetActive( value );
            }
        }
    }
    /// <summary>
    /// Acts on the selectPanel GameObject only; selectPanel_Drag, selectPanel_ok and the grid are
    /// separate bindings with their own active flags, though any that sit under this object are
    /// hidden with it.
    /// </summary>
    public bool selectPanel_Active
    {
        get
        {
            if( null != selectPanel )
            {
                return selectPanel.activeSelf;
            }
            return false;
        }
         set
        {
            if( null != selectPanel )
            {
               selectPanel.SetActive( value );
            }
        }
    }
    public bool selectPanel_Drag_Active
    {
        get
        {
            if( null != selectPanel_Drag )
            {
                return selectPanel_Drag.activeSelf;
            }
            return false;
        }
         set
        {
            if( null != selectPanel_Drag )
            {
               selectPanel_Drag.SetActive( value );
            }
        }
    }
    public bool selectPanel_ok_Active
    {
        get
        {
            if( null != selectPanel_ok )
            {
                return selectPanel_ok.activeSelf;
            }
            return false;
        }
         set
        {
            if( null != selectPanel_ok )
            {
               selectPanel_ok.SetActive( value );
            }
        }
    }
    /// <summary>
    /// selectPanel_ok_label is bound as a GameObject, not a UILabel, so it has no _Text or _MsgId
    /// members.
    /// </summary>
    public bool selectPanel_ok_label_Active
    {
        get
        {
            if( null != selectPanel_ok_label )
            {
                return selectPanel_ok_label.activeSelf;
            }
            return false;
        }
         set
        {
            if( null != selectPanel_ok_label )
            {
               selectPanel_ok_label.SetActive( value );
            }
        }
    }
    /// <summary>
    /// Toggles the grid's GameObject, which also hides every child laid out under it.
    /// </summary>
    public bool selectPanel_uiGrid_Active
    {
        get
        {
            if( null != selectPanel_uiGrid )
            {
                return selectPanel_uiGrid.gameObject.activeSelf;
            }
            return false;
        }
         set
        {
            if( null != selectPanel_uiGrid )
            {
               selectPanel_uiGrid.gameObject.SetActive( value );
            }
        }
    }
    public bool selectPanel_uiGrid_enabled
    {
        get
        {
            if( null != selectPanel_uiGrid )
            {
                return selectPanel_uiGrid.enabled;
            }
            return false;
        }
         set
        {
            if( null != selectPanel_uiGrid )
            {
               selectPanel_uiGrid.enabled = value;
            }
        }
    }
    /// <summary>
    /// Calls UIGrid.Reposition on the bound grid; skipped entirely when the getter yields null.
    /// </summary>
    public void selectPanel_uiGrid_Reposition()
    {
        if( null != selectPanel_uiGrid )
        {
            selectPanel_uiGrid.Reposition();
        }
    }
}
