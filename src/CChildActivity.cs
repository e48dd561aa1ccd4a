/*
 * Base for an activity's child widgets. Init binds the main template object, found by exported
 * name under a root, and Delete destroys that object unless it is the DefaultUIData default.
 * UpdateInfo and CustomDelete are empty hooks that subclasses override.
 */
using UnityEngine;
//是所有活动的子物件的基类 ~ 

public abstract class CChildActivity
{
    private GameObject _mMainObjTemplate;
    private string mMainObjTemplate_Name = "mMainObjTemplate";
    
    /// <summary>
    /// Does nothing here; subclasses override it to show a target's data.
    /// </summary>
    public virtual void UpdateInfo(IxbeLix.ActivityTargetInfo pTargetInfo)
    {
    }

    public virtual void CustomDelete()
    {
    }
    
    public GameObject mMainObjTemplate
    {
        get {
            if( null == _mMainObjTemplate )
            {
                _mMainObjTemplate = DefaultUIData.GetDefaultObject();
            }
            return _mMainObjTemplate;
        }
    }
    
    /// <summary>
    /// ParentClassRoot is not read in this version, which searches only InRoot and returns early on
    /// a null root or when no UIProgramData is found.
    /// </summary>
    public virtual void Init(GameObject InRoot, GameObject ParentClassRoot)
    {
        if(null == InRoot)
        {
            return;
        }
        InRoot.SetActive( true );
        UIProgramData[] uiDatas = InRoot.GetComponentsInChildren<UIProgramData>(true);
        if( uiDatas == null || uiDatas.Length < 1 )
        {
            return;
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
                if( mMainObjTemplate_Name == exportData.VariableName )
                {
                    // Stores the GameObject that holds the matching UIProgramData; a later match
                    // with the same name overwrites it.
                    _mMainObjTemplate = uiData.gameObject;
                    continue;
                }

            }
        }
    }

    public virtual void Delete()
    {
        // The loop runs at most once because of the break; reading mMainObjTemplate binds the
        // default when the field is unset, so the default is never destroyed.
        while( null != mMainObjTemplate )
        {
            if( DefaultUIData.GetDefaultObject() != mMainObjTemplate )
            {
                GameObject.DestroyImmediate( mMainObjTemplate );
            }
            break;
        }
    }

    public bool mMainObjTemplate_Active
    {
        get {
            return ( null != mMainObjTemplate ) && ( mMainObjTemplate.activeSelf );
        }
        set {
            if( null != mMainObjTemplate )
            {
                mMainObjTemplate.SetActive( value );
            }
        }
    }
}
