/*
 * Finds the UI object exported under the name mMainPageCopy inside a given root, lets callers show
 * or hide it, and destroys it on Delete. Until Init finds a match, the property falls back to
 * DefaultUIData's default object, and Delete never destroys that default.
 */
using UnityEngine;

public class CMainPageTips 
{

    GameObject _mMainPageCopy = null;
    public GameObject mMainPageCopy
    {
        get 
        {
            // Unity's overloaded == treats a destroyed object as null, so after Delete the next
            // read also falls back to the default object.
            if( null == _mMainPageCopy)
            {
                _mMainPageCopy = DefaultUIData.GetDefaultObject();
            }
            return _mMainPageCopy;
        }
    }

    string mMainPageCopy_Name = "mMainPageCopy";

    public void Init(GameObject InRoot)
    {
        if( null == InRoot) return;

        InRoot.SetActive(true);

        // Passing true includes inactive children; when several exports carry the name, the last
        // one visited wins.
        UIProgramData[] tProgramDatas = InRoot.GetComponentsInChildren<UIProgramData>(true);
        if(null == tProgramDatas ||  tProgramDatas.Length < 1)
        {
            return;
        }
        for(int i =0; i < tProgramDatas.Length; i++)
        {
            UIProgramData tDataObject = tProgramDatas[i];
            if (null == tDataObject.ExportData || tDataObject.ExportData.Length <= 0)
            {
                continue;
            }

            for (int j = 0; j < tDataObject.ExportData.Length; j++)
            {
                UIExportData tExportData = tDataObject.ExportData[j];
                if (null == tExportData)
                {
                    continue;
                }
                if( mMainPageCopy_Name == tExportData.VariableName)
                {
                    _mMainPageCopy = tDataObject.gameObject;

                }
                
            }
        }
    }

    public void Delete()
    {
        if( null != mMainPageCopy)
        {
            // Comparing against the default keeps it from being destroyed. Reading mMainPageCopy
            // here may itself assign the default when Init found nothing.
            if (DefaultUIData.GetDefaultObject() != mMainPageCopy)
            {
                GameObject.DestroyImmediate(mMainPageCopy);
            }
        }
       
    }

    public bool mMainPageCopy_Active
    {
        get
        {
            return null != mMainPageCopy && mMainPageCopy.activeSelf;
        }
        set
        {
            if (null != mMainPageCopy)
            {
                mMainPageCopy.SetActive(value);
            }
        }
    }
}
