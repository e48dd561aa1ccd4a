/*
 * Drives one row of a hot-spring room list. It binds named widgets from a prefab, fills them from
 * a GroundRoomInfo record, and runs a per-row countdown. Init must run first: it walks every
 * UIProgramData under the root and matches each export's VariableName against the *_Name strings
 * to fill the private widget fields. The overrides OnSetInitShow, OnSetCellData, OnHideList and
 * OnDelete then write through the null-guarded wrapper properties. The record kept in info is
 * shared with the timer callback, which decrements its ValidTime and redraws the time label until
 * the value drops below zero, while timerID links the row to TimeMgr.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

/// <summary>
/// Derives from CommonListItemCopy, whose overridable hooks further down are this row's lifecycle
/// entry points.
/// </summary>
public class HotSpringRoomCopy : CommonListItemCopy
{
    //---------系统代码--禁止改动--自动生成---开始---------
    public BaseIconDisplay IconDisplay = new BaseIconDisplay();
    /// <summary>
    /// Each *_Name string is the key Init compares with UIExportData.VariableName; the comparison
    /// is exact and case-sensitive, so renaming an export in the prefab without changing its string
    /// leaves the field unbound.
    /// </summary>
    private string roomCardGrid_Name = "roomCardGrid";
    /// <summary>
    /// Set by Init; stays null if no export matched, until the getter fills it.
    /// </summary>
    private UIGrid _roomCardGrid;

    public UIGrid roomCardGrid
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Unity's overloaded == also treats a destroyed component as null, so a widget
            // destroyed after Init is replaced here by the DefaultUIData object instead of being
            // used.
            if (null == _roomCardGrid)
            {
                // The fallback is cached in the field, and a later Init overwrites it only if a
                // matching export is found.
                _roomCardGrid = DefaultUIData.GetDefaultObject<UIGrid>();
            }
            return _roomCardGrid;
        }
    }

    private string RoomCopyBoyCount_Name = "RoomCopyBoyCount";
    private UILabel _RoomCopyBoyCount;

    /// <summary>
    /// Shows CurMaleCount as written by OnSetCellData.
    /// </summary>
    public UILabel RoomCopyBoyCount
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _RoomCopyBoyCount)
            {
                _RoomCopyBoyCount = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _RoomCopyBoyCount;
        }
    }

    private string RoomCopyGirlCount_Name = "RoomCopyGirlCount";
    private UILabel _RoomCopyGirlCount;

    /// <summary>
    /// Shows CurFemaleCount as written by OnSetCellData.
    /// </summary>
    public UILabel RoomCopyGirlCount
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _RoomCopyGirlCount)
            {
                _RoomCopyGirlCount = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _RoomCopyGirlCount;
        }
    }

    /// <summary>
    /// RoomCopyObject, Timer and topCard are bound to the whole GameObject of the UIProgramData
    /// holder, not to an exported component.
    /// </summary>
    private string RoomCopyObject_Name = "RoomCopyObject";
    private GameObject _RoomCopyObject;

    public GameObject RoomCopyObject
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _RoomCopyObject)
            {
                // Uses the untyped overload, which Delete also calls so it can recognise this
                // fallback and skip destroying it.
                _RoomCopyObject = DefaultUIData.GetDefaultObject();
            }
            return _RoomCopyObject;
        }
    }

    private string RoomCopyPlayer_Name = "RoomCopyPlayer";
    private UIPlayerTitle _RoomCopyPlayer;

    /// <summary>
    /// Shown by OnSetCellData and hidden by OnSetInitShow.
    /// </summary>
    public UIPlayerTitle RoomCopyPlayer
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _RoomCopyPlayer)
            {
                _RoomCopyPlayer = DefaultUIData.GetDefaultObject<UIPlayerTitle>();
            }
            return _RoomCopyPlayer;
        }
    }

    private string RoomCopyPlayerIcon_Name = "RoomCopyPlayerIcon";
    private UITexture _RoomCopyPlayerIcon;

    /// <summary>
    /// Texture that IconDisplay draws into once Init has bound it.
    /// </summary>
    public UITexture RoomCopyPlayerIcon
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _RoomCopyPlayerIcon)
            {
                _RoomCopyPlayerIcon = DefaultUIData.GetDefaultObject<UITexture>();
            }
            return _RoomCopyPlayerIcon;
        }
    }

    private string RoomCopyRoomEvent_Name = "RoomCopyRoomEvent";
    /// <summary>
    /// Event component that receives the room id through SetProgramParam1.
    /// </summary>
    private MonoToScriptNoParamEvent _RoomCopyRoomEvent;

    public MonoToScriptNoParamEvent RoomCopyRoomEvent
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _RoomCopyRoomEvent)
            {
                _RoomCopyRoomEvent = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
            }
            return _RoomCopyRoomEvent;
        }
    }

    private string RoomCopyRoomId_Name = "RoomCopyRoomId";
    private UILabel _RoomCopyRoomId;

    /// <summary>
    /// Both OnSetInitShow and OnSetCellData set this label to string.Empty; nothing here fills it
    /// from the record.
    /// </summary>
    public UILabel RoomCopyRoomId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _RoomCopyRoomId)
            {
                _RoomCopyRoomId = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _RoomCopyRoomId;
        }
    }

    private string RoomCopyRoomName_Name = "RoomCopyRoomName";
    private UILabel _RoomCopyRoomName;

    /// <summary>
    /// Filled from the config's PublicRoomName, not from the record itself.
    /// </summary>
    public UILabel RoomCopyRoomName
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _RoomCopyRoomName)
            {
                _RoomCopyRoomName = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _RoomCopyRoomName;
        }
    }

    private string RoomCopyTotalCount_Name = "RoomCopyTotalCount";
    private UILabel _RoomCopyTotalCount;

    /// <summary>
    /// Shows occupancy as current/max.
    /// </summary>
    public UILabel RoomCopyTotalCount
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _RoomCopyTotalCount)
            {
                _RoomCopyTotalCount = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _RoomCopyTotalCount;
        }
    }

    private string RoomCopyVipHead_Name = "RoomCopyVipHead";
    private VipHeadIcon _RoomCopyVipHead;

    /// <summary>
    /// Only OnHideList touches it here, through Reset.
    /// </summary>
    public VipHeadIcon RoomCopyVipHead
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _RoomCopyVipHead)
            {
                _RoomCopyVipHead = DefaultUIData.GetDefaultObject<VipHeadIcon>();
            }
            return _RoomCopyVipHead;
        }
    }

    private string roomIDTitle_Name = "roomIDTitle";
    private UILabel _roomIDTitle;

    /// <summary>
    /// Hidden by OnSetInitShow; nothing here shows it again.
    /// </summary>
    public UILabel roomIDTitle
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _roomIDTitle)
            {
                _roomIDTitle = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _roomIDTitle;
        }
    }

    private string TimeLabel_Name = "TimeLabel";
    private UILabel _TimeLabel;

    /// <summary>
    /// Receives the h:m:s text from SetTimeBySeconds.
    /// </summary>
    public UILabel TimeLabel
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _TimeLabel)
            {
                _TimeLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _TimeLabel;
        }
    }

    private string Timer_Name = "Timer";
    private GameObject _Timer;

    /// <summary>
    /// Container of the countdown; it is shown only when the record carries validTime.
    /// </summary>
    public GameObject Timer
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _Timer)
            {
                _Timer = DefaultUIData.GetDefaultObject();
            }
            return _Timer;
        }
    }

    private string topCard_Name = "topCard";
    private GameObject _topCard;

    /// <summary>
    /// Marker shown only for records flagged IsStick.
    /// </summary>
    public GameObject topCard
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _topCard)
            {
                _topCard = DefaultUIData.GetDefaultObject();
            }
            return _topCard;
        }
    }

    /// <summary>
    /// Binds every exported widget under InRoot. Until it runs, the accessors hand back
    /// DefaultUIData objects instead of the prefab's widgets.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Init(GameObject InRoot)
    {
        if (null == InRoot)
            return;
        // Switches the root on; the true argument below also collects holders on inactive
        // descendants.
        InRoot.SetActive(true);
        UIProgramData[] resEvent = InRoot.GetComponentsInChildren<UIProgramData>(true);
        // With no UIProgramData the method returns here, so IconDisplay.Init at the end is not
        // reached.
        if (null == resEvent || resEvent.Length <= 0)
        {
            return;
        }
        for (int i = 0; i < resEvent.Length; i++)
        {
            UIProgramData proData = resEvent[i];
            // Holders without exports are skipped. Exports are checked in order, so a later entry
            // with the same VariableName, in this holder or a later one, overwrites an earlier
            // match.
            if (proData.ExportData != null && proData.ExportData.Length > 0)
            {
                for (int j = 0; j < proData.ExportData.Length; j++)
                {
                    UIExportData exportData = proData.ExportData[j];
                    if (null == exportData)
                    {
                        continue;
                    }
                    // The as casts yield null when the exported component has another type, and
                    // the getter then substitutes the default object.
                    if (roomCardGrid_Name == exportData.VariableName)
                    {
                        _roomCardGrid = exportData.UIComponent as UIGrid;
                    }
                    else if (RoomCopyBoyCount_Name == exportData.VariableName)
                    {
                        _RoomCopyBoyCount = exportData.UIComponent as UILabel;
                    }
                    else if (RoomCopyGirlCount_Name == exportData.VariableName)
                    {
                        _RoomCopyGirlCount = exportData.UIComponent as UILabel;
                    }
                    else if (RoomCopyObject_Name == exportData.VariableName)
                    {
                        // For GameObject targets the holder's own gameObject is taken and
                        // exportData.UIComponent is ignored.
                        _RoomCopyObject = proData.gameObject;
                    }
                    else if (RoomCopyPlayer_Name == exportData.VariableName)
                    {
                        _RoomCopyPlayer = exportData.UIComponent as UIPlayerTitle;
                    }
                    else if (RoomCopyPlayerIcon_Name == exportData.VariableName)
                    {
                        _RoomCopyPlayerIcon = exportData.UIComponent as UITexture;
                    }
                    else if (RoomCopyRoomEvent_Name == exportData.VariableName)
                    {
                        _RoomCopyRoomEvent = exportData.UIComponent as MonoToScriptNoParamEvent;
                    }
                    else if (RoomCopyRoomId_Name == exportData.VariableName)
                    {
                        _RoomCopyRoomId = exportData.UIComponent as UILabel;
                    }
                    else if (RoomCopyRoomName_Name == exportData.VariableName)
                    {
                        _RoomCopyRoomName = exportData.UIComponent as UILabel;
                    }
                    else if (RoomCopyTotalCount_Name == exportData.VariableName)
                    {
                        _RoomCopyTotalCount = exportData.UIComponent as UILabel;
                    }
                    else if (RoomCopyVipHead_Name == exportData.VariableName)
                    {
                        _RoomCopyVipHead = exportData.UIComponent as VipHeadIcon;
                    }
                    else if (roomIDTitle_Name == exportData.VariableName)
                    {
                        _roomIDTitle = exportData.UIComponent as UILabel;
                    }
                    else if (TimeLabel_Name == exportData.VariableName)
                    {
                        _TimeLabel = exportData.UIComponent as UILabel;
                    }
                    else if (Timer_Name == exportData.VariableName)
                    {
                        _Timer = proData.gameObject;
                    }
                    else if (topCard_Name == exportData.VariableName)
                    {
                        _topCard = proData.gameObject;
                    }
                }
            }
        }
        // Goes through the property, so a missing texture export gives IconDisplay the default
        // UITexture rather than null.
        IconDisplay.Init(RoomCopyPlayerIcon);
    }

    /// <summary>
    /// Releases the icon, then destroys the row's root object, unless it is the object returned by
    /// DefaultUIData.GetDefaultObject, which is left alive.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Delete()
    {
        IconDisplay.Delete();
        if (DefaultUIData.GetDefaultObject() != RoomCopyObject)
        {
            if (null != RoomCopyObject)
            {
                // DestroyImmediate removes the object at once rather than at the end of the frame.
                Object.DestroyImmediate(RoomCopyObject);
            }
        }
    }

    /// <summary>
    /// The _Active wrappers read activeSelf, the object's own flag, so a widget under a hidden
    /// parent can still report true.
    /// </summary>
    public bool roomCardGrid_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return (null != roomCardGrid) && (roomCardGrid.gameObject.activeSelf); }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != roomCardGrid) roomCardGrid.gameObject.SetActive(value); }
    }

    /// <summary>
    /// The _enabled wrappers toggle only the component and leave its GameObject active.
    /// </summary>
    public bool roomCardGrid_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return (null != roomCardGrid) && (roomCardGrid.enabled); }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != roomCardGrid) roomCardGrid.enabled = value; }
    }

    /// <summary>
    /// Asks the grid to lay out its children again; it does nothing if the grid is null.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void roomCardGrid_Reposition()
    {
        if (null != roomCardGrid)
            roomCardGrid.Reposition();
    }

    public bool RoomCopyBoyCount_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return (null != RoomCopyBoyCount) && (RoomCopyBoyCount.gameObject.activeSelf); }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != RoomCopyBoyCount) RoomCopyBoyCount.gameObject.SetActive(value); }
    }

    public bool RoomCopyBoyCount_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return (null != RoomCopyBoyCount) && (RoomCopyBoyCount.enabled); }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != RoomCopyBoyCount) RoomCopyBoyCount.enabled = value; }
    }

    /// <summary>
    /// When the label is null, _Text getters return string.Empty, _MsgId getters return 0, and the
    /// setters do nothing.
    /// </summary>
    public string RoomCopyBoyCount_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { if (null != RoomCopyBoyCount) { return RoomCopyBoyCount.text; } return string.Empty; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != RoomCopyBoyCount) RoomCopyBoyCount.text = value; }
    }

    /// <summary>
    /// MsgId belongs to the UILabel type used here; the wrapper only passes it through.
    /// </summary>
    public int RoomCopyBoyCount_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { if (null != RoomCopyBoyCount) { return RoomCopyBoyCount.MsgId; } return 0; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != RoomCopyBoyCount) RoomCopyBoyCount.MsgId = value; }
    }

    public bool RoomCopyGirlCount_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return (null != RoomCopyGirlCount) && (RoomCopyGirlCount.gameObject.activeSelf); }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != RoomCopyGirlCount) RoomCopyGirlCount.gameObject.SetActive(value); }
    }

    public bool RoomCopyGirlCount_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return (null != RoomCopyGirlCount) && (RoomCopyGirlCount.enabled); }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != RoomCopyGirlCount) RoomCopyGirlCount.enabled = value; }
    }

    public string RoomCopyGirlCount_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { if (null != RoomCopyGirlCount) { return RoomCopyGirlCount.text; } return string.Empty; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != RoomCopyGirlCount) RoomCopyGirlCount.text = value; }
    }

    public int RoomCopyGirlCount_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { if (null != RoomCopyGirlCount) { return RoomCopyGirlCount.MsgId; } return 0; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != RoomCopyGirlCount) RoomCopyGirlCount.MsgId = value; }
    }

    public bool RoomCopyObject_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return (null != RoomCopyObject) && (RoomCopyObject.activeSelf); }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != RoomCopyObject) RoomCopyObject.SetActive(value); }
    }

    public bool RoomCopyPlayer_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return (null != RoomCopyPlayer) && (RoomCopyPlayer.gameObject.activeSelf); }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != RoomCopyPlayer) RoomCopyPlayer.gameObject.SetActive(value); }
    }

    public bool RoomCopyPlayer_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return (null != RoomCopyPlayer) && (RoomCopyPlayer.enabled); }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != RoomCopyPlayer) RoomCopyPlayer.enabled = value; }
    }

    public bool RoomCopyPlayerIcon_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return (null != RoomCopyPlayerIcon) && (RoomCopyPlayerIcon.gameObject.activeSelf); }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != RoomCopyPlayerIcon) RoomCopyPlayerIcon.gameObject.SetActive(value); }
    }

    public bool RoomCopyPlayerIcon_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return (null != RoomCopyPlayerIcon) && (RoomCopyPlayerIcon.enabled); }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != RoomCopyPlayerIcon) RoomCopyPlayerIcon.enabled = value; }
    }

    /// <summary>
    /// mainTexture and mainTextureAlpha are separate textures on the same UITexture; each wrapper
    /// reads or writes only one of them.
    /// </summary>
    public Texture RoomCopyPlayerIcon_mainTexture
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { if (null != RoomCopyPlayerIcon) { return RoomCopyPlayerIcon.mainTexture; } return null; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != RoomCopyPlayerIcon) RoomCopyPlayerIcon.mainTexture = value; }
    }

    public Texture RoomCopyPlayerIcon_mainTextureAlpha
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { if (null != RoomCopyPlayerIcon) { return RoomCopyPlayerIcon.mainTextureAlpha; } return null; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != RoomCopyPlayerIcon) RoomCopyPlayerIcon.mainTextureAlpha = value; }
    }

    public bool RoomCopyRoomEvent_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return (null != RoomCopyRoomEvent) && (RoomCopyRoomEvent.gameObject.activeSelf); }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != RoomCopyRoomEvent) RoomCopyRoomEvent.gameObject.SetActive(value); }
    }

    public bool RoomCopyRoomEvent_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return (null != RoomCopyRoomEvent) && (RoomCopyRoomEvent.enabled); }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != RoomCopyRoomEvent) RoomCopyRoomEvent.enabled = value; }
    }

    public bool RoomCopyRoomId_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return (null != RoomCopyRoomId) && (RoomCopyRoomId.gameObject.activeSelf); }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != RoomCopyRoomId) RoomCopyRoomId.gameObject.SetActive(value); }
    }

    public bool RoomCopyRoomId_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return (null != RoomCopyRoomId) && (RoomCopyRoomId.enabled); }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != RoomCopyRoomId) RoomCopyRoomId.enabled = value; }
    }

    public string RoomCopyRoomId_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { if (null != RoomCopyRoomId) { return RoomCopyRoomId.text; } return string.Empty; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != RoomCopyRoomId) RoomCopyRoomId.text = value; }
    }

    public int RoomCopyRoomId_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { if (null != RoomCopyRoomId) { return RoomCopyRoomId.MsgId; } return 0; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != RoomCopyRoomId) RoomCopyRoomId.MsgId = value; }
    }

    public bool RoomCopyRoomName_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return (null != RoomCopyRoomName) && (RoomCopyRoomName.gameObject.activeSelf); }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != RoomCopyRoomName) RoomCopyRoomName.gameObject.SetActive(value); }
    }

    public bool RoomCopyRoomName_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return (null != RoomCopyRoomName) && (RoomCopyRoomName.enabled); }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != RoomCopyRoomName) RoomCopyRoomName.enabled = value; }
    }

    public string RoomCopyRoomName_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { if (null != RoomCopyRoomName) { return RoomCopyRoomName.text; } return string.Empty; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != RoomCopyRoomName) RoomCopyRoomName.text = value; }
    }

    public int RoomCopyRoomName_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { if (null != RoomCopyRoomName) { return RoomCopyRoomName.MsgId; } return 0; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != RoomCopyRoomName) RoomCopyRoomName.MsgId = value; }
    }

    public bool RoomCopyTotalCount_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return (null != RoomCopyTotalCount) && (RoomCopyTotalCount.gameObject.activeSelf); }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != RoomCopyTotalCount) RoomCopyTotalCount.gameObject.SetActive(value); }
    }

    public bool RoomCopyTotalCount_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return (null != RoomCopyTotalCount) && (RoomCopyTotalCount.enabled); }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != RoomCopyTotalCount) RoomCopyTotalCount.enabled = value; }
    }

    public string RoomCopyTotalCount_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { if (null != RoomCopyTotalCount) { return RoomCopyTotalCount.text; } return string.Empty; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != RoomCopyTotalCount) RoomCopyTotalCount.text = value; }
    }

    public int RoomCopyTotalCount_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { if (null != RoomCopyTotalCount) { return RoomCopyTotalCount.MsgId; } return 0; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != RoomCopyTotalCount) RoomCopyTotalCount.MsgId = value; }
    }

    public bool RoomCopyVipHead_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return (null != RoomCopyVipHead) && (RoomCopyVipHead.gameObject.activeSelf); }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != RoomCopyVipHead) RoomCopyVipHead.gameObject.SetActive(value); }
    }

    public bool RoomCopyVipHead_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return (null != RoomCopyVipHead) && (RoomCopyVipHead.enabled); }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != RoomCopyVipHead) RoomCopyVipHead.enabled = value; }
    }

    public bool roomIDTitle_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return (null != roomIDTitle) && (roomIDTitle.gameObject.activeSelf); }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != roomIDTitle) roomIDTitle.gameObject.SetActive(value); }
    }

    public bool roomIDTitle_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return (null != roomIDTitle) && (roomIDTitle.enabled); }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != roomIDTitle) roomIDTitle.enabled = value; }
    }

    public string roomIDTitle_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { if (null != roomIDTitle) { return roomIDTitle.text; } return string.Empty; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != roomIDTitle) roomIDTitle.text = value; }
    }

    public int roomIDTitle_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { if (null != roomIDTitle) { return roomIDTitle.MsgId; } return 0; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != roomIDTitle) roomIDTitle.MsgId = value; }
    }

    public bool TimeLabel_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return (null != TimeLabel) && (TimeLabel.gameObject.activeSelf); }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != TimeLabel) TimeLabel.gameObject.SetActive(value); }
    }

    public bool TimeLabel_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return (null != TimeLabel) && (TimeLabel.enabled); }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != TimeLabel) TimeLabel.enabled = value; }
    }

    public string TimeLabel_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { if (null != TimeLabel) { return TimeLabel.text; } return string.Empty; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != TimeLabel) TimeLabel.text = value; }
    }

    public int TimeLabel_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { if (null != TimeLabel) { return TimeLabel.MsgId; } return 0; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != TimeLabel) TimeLabel.MsgId = value; }
    }

    /// <summary>
    /// OnSetCellData sets this from whether the record carries validTime.
    /// </summary>
    public bool Timer_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return (null != Timer) && (Timer.activeSelf); }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != Timer) Timer.SetActive(value); }
    }

    public bool topCard_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return (null != topCard) && (topCard.activeSelf); }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != topCard) topCard.SetActive(value); }
    }
    //---------系统代码--禁止改动--自动生成---结束---------

    private int timerID;

    /// <summary>
    /// Last record passed to OnSetCellData. UpdateTimeLabel decrements its ValidTime in place, so
    /// every holder of the same record object sees the remaining time.
    /// </summary>
    private IxbeLix.GroundRoomInfo info;

    /// <summary>
    /// A timerID of 0 means no timer is registered. The guard skips TimeMgr in that case, and the
    /// reset makes a second call a no-op, so each lifecycle hook can call this unconditionally.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void UnRegisterTimer()
    {
        if (0 != timerID)
        {
            TimeMgr.Instance.unRegister(timerID);
        }
        timerID = 0;
    }

    /// <summary>
    /// Stops the countdown before Delete, so UpdateTimeLabel is not called again after the root is
    /// destroyed.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void OnDelete()
    {
        UnRegisterTimer();
        Delete();
    }

    /// <summary>
    /// Returns the row to an empty state before data arrives. bClearIcon decides whether the loaded
    /// icon is released or kept.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void OnSetInitShow(bool bClearIcon)
    {
        UnRegisterTimer();
        if (bClearIcon)
        {
            IconDisplay.Delete();
        }
        RoomCopyPlayer_Active = false;
        topCard_Active = false;
        roomIDTitle_Active = false;
        // Counts go back to literal zero strings; the total shows 0/0 until OnSetCellData writes
        // current/max.
        RoomCopyTotalCount_Text = "0/0";
        RoomCopyBoyCount_Text = "0";
        RoomCopyGirlCount_Text = "0";
        RoomCopyRoomId_Text = string.Empty;
        // Room id 0 is written to the event so it does not keep the previous record's id.
        if (null != RoomCopyRoomEvent)
            RoomCopyRoomEvent.SetProgramParam1(0);
    }

    /// <summary>
    /// Hides the whole row and releases its timer and icon. RoomCopyVipHead is reached without a
    /// null check and relies on the getter's fallback.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void OnHideList()
    {
        UnRegisterTimer();
        IconDisplay.Delete();
        RoomCopyVipHead.Reset(-1);
        RoomCopyObject_Active = false;
    }

    /// <summary>
    /// Fills the row from a GroundRoomInfo. Any other TBase, or null, leaves info null and returns
    /// before anything is drawn.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void OnSetCellData(Thrift.Protocol.TBase pData)
    {
        info = pData as IxbeLix.GroundRoomInfo;
        if(info == null)
            return;
        // The room's static config is looked up by RoomId; without it the method returns before
        // the timer is touched, so the widgets keep their previous values.
        Publicroom common = DataLoader.GetInstance().GetGroundRoomConf(info.RoomId);
        if (common == null)
        {
            return;
        }
        // Any earlier countdown is stopped before a new one may start, so the row does not hold
        // two timers at once.
        UnRegisterTimer();
        // __isset.validTime is the Thrift flag for whether the field was sent; without it the
        // timer container is hidden and no countdown starts.
        Timer_Active = info.__isset.validTime;
        if (info.__isset.validTime)
        {
            // Each callback of this timer runs UpdateTimeLabel, which unregisters the timer itself
            // once ValidTime goes below zero.
            timerID = TimeMgr.Instance.register(long.MaxValue, 1f, UpdateTimeLabel, false);
            // Draws the label once now, so it does not wait for the first tick.
            SetTimeBySeconds(info.ValidTime);
        }
        RoomCopyObject_Active = true;
        RoomCopyPlayer_Active = true;
        topCard_Active = info.IsStick;
        // The byte counts are promoted to int before adding, so 200 males and 100 females give 300
        // rather than wrapping; 3 + 2 with MaxMemeberCount 10 shows 5/10.
        RoomCopyTotalCount_Text = StringFormat.Format("{0}/{1}",
            info.CurFemaleCount + info.CurMaleCount, info.MaxMemeberCount);
        byte celValue = info.CurMaleCount;
        RoomCopyBoyCount_Text = celValue.ToString();
        byte currentValue = info.CurFemaleCount;
        RoomCopyGirlCount_Text = currentValue.ToString();
        // The id label is cleared here and not filled from info.
        RoomCopyRoomId_Text = string.Empty;
        RoomCopyRoomName_Text = common.PublicRoomName;
        // A guild icon sent in the record wins; otherwise the room's configured icon is shown.
        if (info.__isset.guildIcon)
        {
            IconDisplay.SetIcon(info.GuildIcon);
        }
        else
        {
            IconDisplay.SetIcon(common.PublicRoomICON);
        }
        // The event receives the room id, replacing the 0 written by OnSetInitShow.
        if (null != RoomCopyRoomEvent)
            RoomCopyRoomEvent.SetProgramParam1(info.RoomId);
    }

    /// <summary>
    /// Timer callback; objParam is not used.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void UpdateTimeLabel(object objParam)
    {
        // If the record was cleared, for example by passing a non-GroundRoomInfo to OnSetCellData,
        // the timer stops on its next tick.
        if(null == info)
        {
            UnRegisterTimer();
            return;
        }
        // Trace: ValidTime 1 becomes 0 and 0:0:0 is drawn; on the next tick it becomes -1, the
        // timer is unregistered, and the label keeps 0:0:0.
        info.ValidTime -= 1;
        if (info.ValidTime < 0)
        {
            UnRegisterTimer();
            return;
        }
        SetTimeBySeconds(info.ValidTime);
    }

    /// <summary>
    /// Splits seconds by integer division: 3725 gives h = 1, m = 62 % 60 = 2, s = 5. Hours are not
    /// wrapped at 24, so 90000 gives h = 25.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void SetTimeBySeconds(int validTime)
    {
        int h = validTime / 60 / 60;
        int m = validTime / 60%60;
        int s = validTime%60;
        TimeLabel_Text = StringFormat.Format("{0}:{1}:{2}", h, m, s);
    }
}
