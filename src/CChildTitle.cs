/*
 * Shows an activity target's title: a label is filled from ActivityTargetInfo and hidden when the
 * info carries no title. Init binds the base template under ParentClassRoot first, then binds the
 * label, the state content and the title template under InRoot, so these parts may come from two
 * different roots. CustomDelete goes through Delete, which destroys the base template and then the
 * title template, each only when it is not the DefaultUIData default. Properties that find no
 * bound widget fall back to defaults, an empty string or zero.
 */
using UnityEngine;
//这个是Title的:)
public class CChildTitle : CChildActivity 
{
    private string mChildTitle_Name = "mChildTitle";
    private UILabel _mChildTitle;
    private string mChildTitleStateContent_Name = "mChildTitleStateContent";
    private UIStateContents _mChildTitleStateContent;
    private string mChildTitleTemplate_Name = "mChildTitleTemplate";
    private GameObject _mChildTitleTemplate;


    /// <summary>
    /// Expects a non-null pTargetInfo. The __isset flag, not the string, decides visibility, so a
    /// title that is set but empty still shows an empty label.
    /// </summary>
    public override void UpdateInfo(IxbeLix.ActivityTargetInfo pTargetInfo)
    {
        do
        {
            if( !pTargetInfo.__isset.targetTitle )
            {
                mChildTitle_Active = false;
                break;
            }
            mChildTitle_Active = true;
            mChildTitle_Text   = pTargetInfo.TargetTitle;
        }
        while( false );
    }
    
    /// <summary>
    /// Delete includes base.Delete, so this one call frees both the base template and the title
    /// template.
    /// </summary>
    public override void CustomDelete ()
    {
        Delete();
    }
    
    public UILabel mChildTitle
    {
        get {
            if( null == _mChildTitle )
            {
                _mChildTitle = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _mChildTitle;
        }
    }
    
    public UIStateContents mChildTitleStateContent
    {
        get {
            if( null == _mChildTitleStateContent )
            {
                _mChildTitleStateContent = DefaultUIData.GetDefaultObject<UIStateContents>();
            }
            return _mChildTitleStateContent;
        }
    }
    
    public GameObject mChildTitleTemplate
    {
        get {
            if( null == _mChildTitleTemplate )
            {
                _mChildTitleTemplate = DefaultUIData.GetDefaultObject();
            }
            return _mChildTitleTemplate;
        }
    }
    
    public override void Init(GameObject InRoot, GameObject ParentClassRoot)
    {
        // ParentClassRoot is passed as the base InRoot, so mMainObjTemplate is searched for and
        // activated there; the base ignores its second argument. This runs before InRoot is
        // scanned.
        base.Init( ParentClassRoot, null );
        while(true)
        {
            if(null == InRoot)
            {
                break;
            }
            InRoot.SetActive(true);
            UIProgramData[] uiDatas = InRoot.GetComponentsInChildren<UIProgramData>(true);
            if( uiDatas == null || uiDatas.Length < 1 )
            {
                break;
            }
            for(int uIndex = 0; uIndex < uiDatas.Length; ++uIndex )
            {
                UIProgramData uiData = uiDatas[uIndex];
                if( uiData.ExportData == null || uiData.ExportData.Length <= 0 )
                {
                    continue;
                }
                for(int tIndex = 0; tIndex < uiData.ExportData.Length; ++tIndex )
                {
                    UIExportData exportData = uiData.ExportData[tIndex];
                    if( null == exportData )
                    {
                        continue;
                    }
                    if( mChildTitle_Name == exportData.VariableName )
                    {
                        // The as cast gives null for a component of another type, and the getter
                        // then returns the default UILabel.
                        _mChildTitle            = exportData.UIComponent as UILabel;
                        continue;
                    }
                    if( mChildTitleStateContent_Name == exportData.VariableName )
                    {
                        _mChildTitleStateContent = exportData.UIComponent as UIStateContents;
                        continue;
                    }
                    if( mChildTitleTemplate_Name == exportData.VariableName )
                    {
                        // Stores the host GameObject of the export, not a component.
                        _mChildTitleTemplate = uiData.gameObject;
                        continue;
                    }
                }
            }
            // Single pass: this break is the only normal exit from the while(true).
            break;
        }
    }

    public override void Delete()
    {
        // The base template goes first, then the title template; each destroy is skipped when the
        // getter returned the default.
        base.Delete();
        while( null != mChildTitleTemplate )
        {
            if( DefaultUIData.GetDefaultObject() != mChildTitleTemplate )
            {
                GameObject.DestroyImmediate( mChildTitleTemplate );
            }
            break;
        }
    }

    public bool mChildTitle_Active
    {
        get {
            // Uses activeSelf, so this reads true even while a parent is inactive.
            return ( null != mChildTitle ) && ( mChildTitle.gameObject.activeSelf );
        }
        set {
            if( null != mChildTitle )
            {
                mChildTitle.gameObject.SetActive( value );
            }
        }
    }

    public bool mChildTitle_enabled
    {
        get {
            return ( null != mChildTitle ) && ( mChildTitle.enabled );
        }
        set {
            if( null != mChildTitle )
            {
                mChildTitle.enabled = value;
            }
        }
    }

    /// <summary>
    /// Reads give string.Empty and writes are dropped only when the label getter yields null.
    /// </summary>
    public string mChildTitle_Text
    {
        get {
            if( null != mChildTitle )
            {
                return mChildTitle.text;
            }
            return string.Empty;
        }
        set {
            if( null != mChildTitle )
            {
                mChildTitle.text = value;
            }
        }
    }

    /// <summary>
    /// MsgId is passed straight through to the label; reads give 0 when no label is available.
    /// </summary>
    public int mChildTitle_MsgId
    {
        get {
            if( null != mChildTitle )
            {
                return mChildTitle.MsgId;
            }
            return 0;
        }
        set {
            if( null != mChildTitle )
            {
                mChildTitle.MsgId = value;
            }
        }
    }

    public bool mChildTitleStateContent_Active
    {
        get {
            return ( null != mChildTitleStateContent ) && ( mChildTitleStateContent.gameObject.activeSelf );
        }
        set {
            if( null != mChildTitleStateContent )
            {
                mChildTitleStateContent.gameObject.SetActive( value );
            }
        }
    }

    public bool mChildTitleStateContent_enabled
    {
        get {
            return ( null != mChildTitleStateContent ) && ( mChildTitleStateContent.enabled );
        }
        set {
            if( null != mChildTitleStateContent )
            {
                mChildTitleStateContent.enabled = value;
            }
        }
    }

    /// <summary>
    /// Toggles the title template object itself, which Init found as the holder of its export.
    /// </summary>
    public bool mChildTitleTemplate_Active
    {
        get {
            return ( null != mChildTitleTemplate ) && ( mChildTitleTemplate.activeSelf );
        }
        set {
            if( null != mChildTitleTemplate )
            {
                mChildTitleTemplate.SetActive( value );
            }
        }
    }
}
