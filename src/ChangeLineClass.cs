/*
 * Binds seven named UI references for one line entry under a root object: a click event, a copy
 * object, a dot sprite, a name label, a full-progress object, a slider and a state label. Init
 * walks the UIProgramData components below the root and matches each export's VariableName against
 * the seven name strings, as the camera binder does. GameObject fields take the UIProgramData's
 * own object, and component fields take the export's UIComponent after an as-cast. Every accessor
 * falls back to a DefaultUIData object when nothing was bound, and the wrapper properties skip
 * their work when even that is null. Delete destroys the bound copy object at once but never the
 * shared fallback.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;

public class ChangeLineClass
{
    [SerializeField]
    private string LineClickEvent_Name = "LineClickEvent";
    private MonoToScriptNoParamEvent _LineClickEvent = null;
    /// <summary>
    /// The getter is lazy. A null field, including one whose object Unity has destroyed, is
    /// replaced by the DefaultUIData fallback, which stays cached until Init binds a real
    /// component.
    /// </summary>
    public MonoToScriptNoParamEvent LineClickEvent
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get
        {
            if( null == _LineClickEvent )
            {
                _LineClickEvent = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
            }
            return _LineClickEvent;
        }
    }

    [SerializeField]
    private string LineCopyObject_Name = "LineCopyObject";
    private GameObject _LineCopyObject = null;
    public GameObject LineCopyObject
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get
        {
            if( null == _LineCopyObject )
            {
                _LineCopyObject = DefaultUIData.GetDefaultObject();
            }
            return _LineCopyObject;
        }
    }

    [SerializeField]
    private string LineDot_Name = "LineDot";
    private UISlicedSprite _LineDot = null;
    public UISlicedSprite LineDot
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get
        {
            if( null == _LineDot )
            {
                _LineDot = DefaultUIData.GetDefaultObject<UISlicedSprite>();
            }
            return _LineDot;
        }
    }

    [SerializeField]
    private string LineName_Name = "LineName";
    private UILabel _LineName = null;
    public UILabel LineName
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get
        {
            if( null == _LineName )
            {
                _LineName = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _LineName;
        }
    }

    [SerializeField]
    private string LineProgressFull_Name = "LineProgressFull";
    private GameObject _LineProgressFull = null;
    public GameObject LineProgressFull
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get
        {
            if( null == _LineProgressFull )
            {
                _LineProgressFull = DefaultUIData.GetDefaultObject();
            }
            return _LineProgressFull;
        }
    }

    [SerializeField]
    private string LineProgressSlider_Name = "LineProgressSlider";
    private UISlider _LineProgressSlider = null;
    public UISlider LineProgressSlider
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get
        {
            if( null == _LineProgressSlider )
            {
                _LineProgressSlider = DefaultUIData.GetDefaultObject<UISlider>();
            }
            return _LineProgressSlider;
        }
    }

    [SerializeField]
    private string LineState_Name = "LineState";
    private UILabel _LineState = null;
    public UILabel LineState
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get
        {
            if( null == _LineState )
            {
                _LineState = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _LineState;
        }
    }

    /// <summary>
    /// Unlike the camera binder, this Init stores no root reference. A null root returns at once
    /// and leaves every field as it was.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Init( GameObject InRoot )
    {
        if( null == InRoot )
            return;

        // The root is left active after Init. Passing true to GetComponentsInChildren still
        // includes components on inactive descendants.
        InRoot.SetActive( true );
        UIProgramData[] programDatas = InRoot.GetComponentsInChildren<UIProgramData>( true );
        if( null == programDatas || programDatas.Length < 1 )
            return;

        for( int programIndex = 0; programIndex < programDatas.Length; ++programIndex )
        {
            UIProgramData programData = programDatas[programIndex];
            // A program with a null or empty ExportData array is skipped without binding anything.
            if( null == programData.ExportData || programData.ExportData.Length <= 0 )
                continue;

            for( int exportIndex = 0; exportIndex < programData.ExportData.Length; ++exportIndex )
            {
                UIExportData exportData = programData.ExportData[exportIndex];
                if( null == exportData )
                    continue;

                // Each export binds at most one field, so of several exports with the same name,
                // the last one traversed wins. An as-cast that fails, for example a UILabel
                // exported under "LineDot", leaves the field null, and the getter then supplies
                // the fallback.
                if( LineClickEvent_Name == exportData.VariableName )
                {
                    _LineClickEvent = exportData.UIComponent as MonoToScriptNoParamEvent;
                }
                else if( LineCopyObject_Name == exportData.VariableName )
                {
                    // Both LineCopyObject and LineProgressFull hold the GameObject of the
                    // UIProgramData that declared the export, not the export's component.
                    _LineCopyObject = programData.gameObject;
                }
                else if( LineDot_Name == exportData.VariableName )
                {
                    _LineDot = exportData.UIComponent as UISlicedSprite;
                }
                else if( LineName_Name == exportData.VariableName )
                {
                    _LineName = exportData.UIComponent as UILabel;
                }
                else if( LineProgressFull_Name == exportData.VariableName )
                {
                    _LineProgressFull = programData.gameObject;
                }
                else if( LineProgressSlider_Name == exportData.VariableName )
                {
                    _LineProgressSlider = exportData.UIComponent as UISlider;
                }
                else if( LineState_Name == exportData.VariableName )
                {
                    _LineState = exportData.UIComponent as UILabel;
                }
            }
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Delete()
    {
        // The LineCopyObject getter runs first, so before any binding it caches the fallback,
        // which then equals GetDefaultObject() and is not destroyed. Only an object bound by Init
        // is removed. Afterwards Unity's null test treats the destroyed object as null, so the
        // next read returns the fallback.
        if( null != LineCopyObject && DefaultUIData.GetDefaultObject() != LineCopyObject )
        {
            // DestroyImmediate removes the object within this call rather than at the end of the
            // frame, so code that runs after Delete in the same frame no longer sees it.
            UnityEngine.Object.DestroyImmediate( LineCopyObject );
        }
    }

    public bool LineClickEvent_Active
    {
        // LineClickEvent_Active switches the GameObject carrying the event, while
        // LineClickEvent_enabled below toggles only the component, leaving the object and its
        // children visible.
        [MethodImpl(MethodImplOptions.NoInlining)] get { return null != LineClickEvent && LineClickEvent.gameObject.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)] set
        {
            if( null != LineClickEvent )
                LineClickEvent.gameObject.SetActive( value );
        }
    }

    public bool LineClickEvent_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get { return null != LineClickEvent && LineClickEvent.enabled; }
        [MethodImpl(MethodImplOptions.NoInlining)] set
        {
            if( null != LineClickEvent )
                LineClickEvent.enabled = value;
        }
    }

    public bool LineCopyObject_Active
    {
        // This reads activeSelf, the object's own flag, so it can report true while an inactive
        // parent keeps the object hidden.
        [MethodImpl(MethodImplOptions.NoInlining)] get { return null != LineCopyObject && LineCopyObject.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)] set
        {
            if( null != LineCopyObject )
                LineCopyObject.SetActive( value );
        }
    }

    public bool LineDot_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get { return null != LineDot && LineDot.gameObject.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)] set
        {
            if( null != LineDot )
                LineDot.gameObject.SetActive( value );
        }
    }

    public bool LineDot_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get { return null != LineDot && LineDot.enabled; }
        [MethodImpl(MethodImplOptions.NoInlining)] set
        {
            if( null != LineDot )
                LineDot.enabled = value;
        }
    }

    public string LineDot_spriteName
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get
        {
            if( null != LineDot )
                return LineDot.spriteName;
            // When neither a bound sprite nor a fallback exists, the getter returns an empty
            // string instead of null, and the setter discards the value.
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)] set
        {
            if( null != LineDot )
                LineDot.spriteName = value;
        }
    }

    public bool LineName_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get { return null != LineName && LineName.gameObject.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)] set
        {
            if( null != LineName )
                LineName.gameObject.SetActive( value );
        }
    }

    public bool LineName_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get { return null != LineName && LineName.enabled; }
        [MethodImpl(MethodImplOptions.NoInlining)] set
        {
            if( null != LineName )
                LineName.enabled = value;
        }
    }

    /// <summary>
    /// Text and MsgId are forwarded directly to the bound label. Setting one does not clear or
    /// update the other here.
    /// </summary>
    public string LineName_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get
        {
            if( null != LineName )
                return LineName.text;
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)] set
        {
            if( null != LineName )
                LineName.text = value;
        }
    }

    public int LineName_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get
        {
            if( null != LineName )
                return LineName.MsgId;
            // Zero is returned only when the field and the fallback are both null. A bound label
            // whose MsgId is zero gives the same result.
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)] set
        {
            if( null != LineName )
                LineName.MsgId = value;
        }
    }

    public bool LineProgressFull_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get { return null != LineProgressFull && LineProgressFull.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)] set
        {
            if( null != LineProgressFull )
                LineProgressFull.SetActive( value );
        }
    }

    public bool LineProgressSlider_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get { return null != LineProgressSlider && LineProgressSlider.gameObject.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)] set
        {
            if( null != LineProgressSlider )
                LineProgressSlider.gameObject.SetActive( value );
        }
    }

    public bool LineProgressSlider_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get { return null != LineProgressSlider && LineProgressSlider.enabled; }
        [MethodImpl(MethodImplOptions.NoInlining)] set
        {
            if( null != LineProgressSlider )
                LineProgressSlider.enabled = value;
        }
    }

    /// <summary>
    /// The value is forwarded unchanged to UISlider.sliderValue, with no clamping or range check
    /// here. A missing slider reads as 0.0f.
    /// </summary>
    public float LineProgressSlider_sliderValue
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get
        {
            if( null != LineProgressSlider )
                return LineProgressSlider.sliderValue;
            return 0.0f;
        }
        [MethodImpl(MethodImplOptions.NoInlining)] set
        {
            if( null != LineProgressSlider )
                LineProgressSlider.sliderValue = value;
        }
    }

    public bool LineState_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get { return null != LineState && LineState.gameObject.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)] set
        {
            if( null != LineState )
                LineState.gameObject.SetActive( value );
        }
    }

    /// <summary>
    /// The state label follows the same split as the name label: _Active hides the whole object,
    /// while _enabled switches only the UILabel component.
    /// </summary>
    public bool LineState_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get { return null != LineState && LineState.enabled; }
        [MethodImpl(MethodImplOptions.NoInlining)] set
        {
            if( null != LineState )
                LineState.enabled = value;
        }
    }

    public string LineState_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get
        {
            if( null != LineState )
                return LineState.text;
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)] set
        {
            if( null != LineState )
                LineState.text = value;
        }
    }

    public int LineState_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get
        {
            if( null != LineState )
                return LineState.MsgId;
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)] set
        {
            // A write is dropped without error when no label is available, so a later read still
            // returns 0.
            if( null != LineState )
                LineState.MsgId = value;
        }
    }
}
