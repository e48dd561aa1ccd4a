/*
 * Binds the parts of a level-award item prefab instance to typed references. Init activates the
 * given root, scans every UIProgramData beneath it for exports whose VariableName equals one of
 * three fixed strings, and stores the matching component or object. Each public reference is
 * filled lazily, so any slot Init left empty, or whose object was destroyed, is taken from
 * DefaultUIData instead of staying null. The _Active and _enabled properties read and toggle the
 * objects through those references. Delete destroys the bound copy object unless it is the default
 * one. Call Init before the other members, or they all work on the fallback objects.
 */
using UnityEngine;

public class LevelAwardItemCopyUIData
{
    /// <summary>
    /// Init compares this against UIExportData.VariableName; it must equal the exported variable's
    /// name exactly, or the slot keeps its fallback.
    /// </summary>
    private string mLevelAwardItemContent_Name = "mLevelAwardItemContent";
    private UIItemContent _mLevelAwardItemContent;
    public UIItemContent mLevelAwardItemContent
    {
        get
        {
            // Unity's overloaded comparison also treats a destroyed component as null, so a
            // destroyed binding is replaced by the default on the next read.
            if (null == _mLevelAwardItemContent)
            {
                _mLevelAwardItemContent = DefaultUIData.GetDefaultObject<UIItemContent>();
            }
            return _mLevelAwardItemContent;
        }
    }
    private string mLevelAwardItemCopy_Name = "mLevelAwardItemCopy";
    private GameObject _mLevelAwardItemCopy;
    public GameObject mLevelAwardItemCopy
    {
        get
        {
            if (null == _mLevelAwardItemCopy)
            {
                _mLevelAwardItemCopy = DefaultUIData.GetDefaultObject();
            }
            return _mLevelAwardItemCopy;
        }
    }
    private string mLevelAwardItemMono_Name = "mLevelAwardItemMono";
    private MonoToScriptParam1Event _mLevelAwardItemMono;
    public MonoToScriptParam1Event mLevelAwardItemMono
    {
        get
        {
            if (null == _mLevelAwardItemMono)
            {
                _mLevelAwardItemMono = DefaultUIData.GetDefaultObject<MonoToScriptParam1Event>();
            }
            return _mLevelAwardItemMono;
        }
    }
    public void Init(GameObject InRoot)
    {
        if (null == InRoot)
        {
            return;
        }
        // The root is left active after Init; passing true below still includes inactive
        // descendants in the scan.
        InRoot.SetActive(true);
        UIProgramData[] programDatas = InRoot.GetComponentsInChildren<UIProgramData>(true);
        if (programDatas == null || programDatas.Length < 1)
        {
            return;
        }
        for (int index = 0; index < programDatas.Length; index ++)
        {
            UIProgramData programData = programDatas[index];
            if (null == programData.ExportData || programData.ExportData.Length <= 0)
            {
                continue;
            }
            for (int indexExport = 0; indexExport < programData.ExportData.Length; indexExport ++)
            {
                UIExportData exportVariable = programData.ExportData[indexExport];
                if (null == exportVariable)
                {
                    continue;
                }
                // A later export with the same name overwrites an earlier one, so the last in
                // GetComponentsInChildren order wins.
                if (mLevelAwardItemContent_Name == exportVariable.VariableName)
                {
                    // 'as' yields null when the exported component has another type, and the
                    // getter then substitutes the default object.
                    _mLevelAwardItemContent = exportVariable.UIComponent as UIItemContent;
                }
                else if (mLevelAwardItemCopy_Name == exportVariable.VariableName)
                {
                    // Unlike the other two slots, this keeps the GameObject that carries the
                    // UIProgramData, not the exported component.
                    _mLevelAwardItemCopy = programData.gameObject;
                }
                else if (mLevelAwardItemMono_Name == exportVariable.VariableName)
                {
                    _mLevelAwardItemMono = exportVariable.UIComponent as MonoToScriptParam1Event;
                }
            }
        }
    }
    public void Delete()
    {
        if(null != mLevelAwardItemCopy)
        {
            // The getter may have substituted the default object; comparing against it keeps
            // Delete from destroying that shared object. DestroyImmediate removes the object and
            // its children at once rather than at the end of the frame.
            if(DefaultUIData.GetDefaultObject() != mLevelAwardItemCopy)
            {
                GameObject.DestroyImmediate(mLevelAwardItemCopy);
            }
        }
    }
    public bool mLevelAwardItemContent_Active
    {
            get
            {
            if (null != mLevelAwardItemContent)
            {
                // activeSelf is the object's own flag and can be true while a parent is inactive.
                return mLevelAwardItemContent.gameObject.activeSelf;
            }
            // Because the getter substitutes the default, false comes back only if that fallback
            // is itself null.
            return false;
            }
            set
            {
                if (null != mLevelAwardItemContent)
                {
                    mLevelAwardItemContent.gameObject.SetActive(value);
                }
            }
    }
    /// <summary>
    /// Changes only the component's enabled flag; its GameObject stays active.
    /// </summary>
    public bool mLevelAwardItemContent_enabled
    {
            get
            {
            if (null != mLevelAwardItemContent)
            {
                return mLevelAwardItemContent.enabled;
            }
            return false;
            }
            set
            {
                if (null != mLevelAwardItemContent)
                {
                    mLevelAwardItemContent.enabled = value;
                }
            }
    }
    public bool mLevelAwardItemCopy_Active
    {
            get
            {
            if (null != mLevelAwardItemCopy)
            {
                return mLevelAwardItemCopy.activeSelf;
            }
            return false;
            }
            set
            {
                if (null != mLevelAwardItemCopy)
                {
                    mLevelAwardItemCopy.SetActive(value);
                }
            }
    }
    public bool mLevelAwardItemMono_Active
    {
            get
            {
            if (null != mLevelAwardItemMono)
            {
                return mLevelAwardItemMono.gameObject.activeSelf;
            }
            return false;
            }
            set
            {
                if (null != mLevelAwardItemMono)
                {
                    mLevelAwardItemMono.gameObject.SetActive(value);
                }
            }
    }
    public bool mLevelAwardItemMono_enabled
    {
            get
            {
            if (null != mLevelAwardItemMono)
            {
                return mLevelAwardItemMono.enabled;
            }
            return false;
            }
            set
            {
                if (null != mLevelAwardItemMono)
                {
                    mLevelAwardItemMono.enabled = value;
                }
            }
    }
}
