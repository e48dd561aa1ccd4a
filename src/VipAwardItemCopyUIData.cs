/*
 * Binds the parts of a VIP-award item prefab instance in the same way as the level-award binding.
 * Init activates the root and matches exports from every UIProgramData beneath it against three
 * fixed names, storing two components and the GameObject of one. Each getter lazily replaces an
 * unbound or destroyed reference with the DefaultUIData fallback. The bool properties toggle
 * visibility and enabled state through those getters. Delete destroys only the bound copy object,
 * never the shared default.
 */
using UnityEngine;

public class VipAwardItemCopyUIData
{
    /// <summary>
    /// Compared with exact string equality in Init, so a renamed export silently leaves this slot
    /// on its fallback.
    /// </summary>
    private string mVipAwardItemContent_Name = "mVipAwardItemContent";
    private UIItemContent _mVipAwardItemContent;
    public UIItemContent mVipAwardItemContent
    {
        get
        {
            if (null == _mVipAwardItemContent)
            {
                _mVipAwardItemContent = DefaultUIData.GetDefaultObject<UIItemContent>();
            }
            return _mVipAwardItemContent;
        }
    }
    private string mVipAwardItemCopy_Name = "mVipAwardItemCopy";
    private GameObject _mVipAwardItemCopy;
    public GameObject mVipAwardItemCopy
    {
        get
        {
            // Unity's null comparison also catches a destroyed object, so after Delete this getter
            // hands out the default object.
            if (null == _mVipAwardItemCopy)
            {
                _mVipAwardItemCopy = DefaultUIData.GetDefaultObject();
            }
            return _mVipAwardItemCopy;
        }
    }
    private string mVipAwardItemMono_Name = "mVipAwardItemMono";
    private MonoToScriptParam1Event _mVipAwardItemMono;
    public MonoToScriptParam1Event mVipAwardItemMono
    {
        get
        {
            if (null == _mVipAwardItemMono)
            {
                _mVipAwardItemMono = DefaultUIData.GetDefaultObject<MonoToScriptParam1Event>();
            }
            return _mVipAwardItemMono;
        }
    }
    public void Init(GameObject InRoot)
    {
        if (null == InRoot)
        {
            return;
        }
        // Activating the root first leaves it active afterwards; the true argument below still
        // finds components on inactive children.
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
                // Each export is tested against the names in turn, and a repeated name overwrites
                // the earlier match, so the last one found is kept.
                if (mVipAwardItemContent_Name == exportVariable.VariableName)
                {
                    _mVipAwardItemContent = exportVariable.UIComponent as UIItemContent;
                }
                else if (mVipAwardItemCopy_Name == exportVariable.VariableName)
                {
                    // The slot receives the GameObject owning this UIProgramData, not
                    // exportVariable.UIComponent.
                    _mVipAwardItemCopy = programData.gameObject;
                }
                else if (mVipAwardItemMono_Name == exportVariable.VariableName)
                {
                    // A non-matching type casts to null, which the getter later turns into the
                    // default.
                    _mVipAwardItemMono = exportVariable.UIComponent as MonoToScriptParam1Event;
                }
            }
        }
    }
    public void Delete()
    {
        if(null != mVipAwardItemCopy)
        {
            // The getter may have returned the default object; this comparison keeps Delete from
            // destroying it. The two component slots are not cleared here, though their objects
            // die too if they sit under the copy.
            if(DefaultUIData.GetDefaultObject() != mVipAwardItemCopy)
            {
                GameObject.DestroyImmediate(mVipAwardItemCopy);
            }
        }
    }
    public bool mVipAwardItemContent_Active
    {
            get
            {
            if (null != mVipAwardItemContent)
            {
                return mVipAwardItemContent.gameObject.activeSelf;
            }
            return false;
            }
            set
            {
                if (null != mVipAwardItemContent)
                {
                    mVipAwardItemContent.gameObject.SetActive(value);
                }
            }
    }
    public bool mVipAwardItemContent_enabled
    {
            get
            {
            if (null != mVipAwardItemContent)
            {
                return mVipAwardItemContent.enabled;
            }
            return false;
            }
            set
            {
                if (null != mVipAwardItemContent)
                {
                    mVipAwardItemContent.enabled = value;
                }
            }
    }
    public bool mVipAwardItemCopy_Active
    {
            get
            {
            if (null != mVipAwardItemCopy)
            {
                // activeSelf ignores parents, so this can be true while the item is not visible in
                // the hierarchy.
                return mVipAwardItemCopy.activeSelf;
            }
            return false;
            }
            set
            {
                if (null != mVipAwardItemCopy)
                {
                    mVipAwardItemCopy.SetActive(value);
                }
            }
    }
    public bool mVipAwardItemMono_Active
    {
            get
            {
            if (null != mVipAwardItemMono)
            {
                return mVipAwardItemMono.gameObject.activeSelf;
            }
            return false;
            }
            set
            {
                if (null != mVipAwardItemMono)
                {
                    mVipAwardItemMono.gameObject.SetActive(value);
                }
            }
    }
    /// <summary>
    /// Setting this toggles only the component, leaving its GameObject and any other components
    /// running.
    /// </summary>
    public bool mVipAwardItemMono_enabled
    {
            get
            {
            if (null != mVipAwardItemMono)
            {
                return mVipAwardItemMono.enabled;
            }
            return false;
            }
            set
            {
                if (null != mVipAwardItemMono)
                {
                    mVipAwardItemMono.enabled = value;
                }
            }
    }
}
