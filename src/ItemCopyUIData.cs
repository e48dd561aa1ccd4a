/*
 * Binds the exported child components of a UI object to typed accessors by scanning each
 * UIProgramData's ExportData entries for known variable names. Init fills the backing fields; any
 * field still null when read falls back to a default object from DefaultUIData, which is then
 * cached. The _Active and _enabled wrappers forward to whatever object the getters return, and
 * Delete destroys the bound item copy.
 */
using UnityEngine;

public class ItemCopyUIData
{
    public MonoToScriptNoParamEvent awardItemMono
    {
        get
        {
            // The fallback is stored in the field, but a later Init still replaces it because Init
            // assigns the fields directly.
            if (null == _awardItemMono)
                _awardItemMono = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
            return _awardItemMono;
        }
    }
    public UIItemContent firstItemContent
    {
        get
        {
            if (null == _firstItemContent)
                _firstItemContent = DefaultUIData.GetDefaultObject<UIItemContent>();
            return _firstItemContent;
        }
    }
    public GameObject mItemCopy
    {
        get
        {
            if (null == _mItemCopy)
                _mItemCopy = DefaultUIData.GetDefaultObject();
            return _mItemCopy;
        }
    }
    public void Init(GameObject InRoot)
    {
        if (null == InRoot) return;
        InRoot.SetActive(true);
        UIProgramData[] objs = InRoot.GetComponentsInChildren<UIProgramData>(true);
        if (null == objs) return;
        if (objs.Length < 1) return;
        for (int i = 0; i < objs.Length; i++)
        {
            UIProgramData obj = objs[i];
            // UIProgramData entries without export data are skipped.
            if (null == obj.ExportData || obj.ExportData.Length <= 0) continue;
            for (int j = 0; j < obj.ExportData.Length; j++)
            {
                UIExportData Temp = obj.ExportData[j];
                if (null == Temp) continue;
                // If several entries share a variable name, the last one scanned wins. The as cast
                // gives null on a type mismatch, so the getter falls back to the default.
                if (awardItemMono_Name == Temp.VariableName)
                {
                    _awardItemMono = Temp.UIComponent as MonoToScriptNoParamEvent;
                }
                else if (firstItemContent_Name == Temp.VariableName)
                {
                    _firstItemContent = Temp.UIComponent as UIItemContent;
                }
                else if (mItemCopy_Name == Temp.VariableName)
                {
                    // Here the owning GameObject is bound, not the exported component.
                    _mItemCopy = obj.gameObject;
                }
            }
        }
    }
    public void Delete()
    {
        // Reading mItemCopy may install the default object, so the comparison keeps that shared
        // fallback from being destroyed.
        if (null != mItemCopy && DefaultUIData.GetDefaultObject() != mItemCopy)
            UnityEngine.Object.DestroyImmediate(mItemCopy);
    }

    /// <summary>
    /// These strings must equal the VariableName values set on the exported entries.
    /// </summary>
    private string awardItemMono_Name = "AwardItemMono";
    private MonoToScriptNoParamEvent _awardItemMono = null;
    private string firstItemContent_Name = "FirstItemContent";
    private UIItemContent _firstItemContent = null;
    private string mItemCopy_Name = "mItemCopy";
    private GameObject _mItemCopy = null;

    /// <summary>
    /// Getters give false and setters do nothing when the target is null.
    /// </summary>
    public bool awardItemMono_Active { get { return null != awardItemMono && awardItemMono.gameObject.activeSelf; } set { if (null != awardItemMono) awardItemMono.gameObject.SetActive(value); } }
    public bool awardItemMono_enabled { get { return null != awardItemMono && awardItemMono.enabled; } set { if (null != awardItemMono) awardItemMono.enabled = value; } }
    public bool firstItemContent_Active { get { return null != firstItemContent && firstItemContent.gameObject.activeSelf; } set { if (null != firstItemContent) firstItemContent.gameObject.SetActive(value); } }
    public bool firstItemContent_enabled { get { return null != firstItemContent && firstItemContent.enabled; } set { if (null != firstItemContent) firstItemContent.enabled = value; } }
    public bool mItemCopy_Active { get { return null != mItemCopy && mItemCopy.activeSelf; } set { if (null != mItemCopy) mItemCopy.SetActive(value); } }
}
