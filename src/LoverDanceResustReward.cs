// file path : Resources/Scripts/UI/Panels/LoverDanceResultReward.cs
// desc      : 舞伴舞蹈奖励
using UnityEngine;

public class LoverDanceResustReward
{
    /// <summary>
    /// Falls back to DefaultUIData.GetDefaultObject&lt;UIItemContent&gt;() when Init has bound
    /// nothing, including when the "as" cast in Init failed. The fallback is cached in the field,
    /// so only a later Init call replaces it.
    /// </summary>
    public UIItemContent LoverDanceResustRewardItem
    {
        get 
        {
            if (null == _LoverDanceResustRewardItem)
            {
                _LoverDanceResustRewardItem = DefaultUIData.GetDefaultObject<UIItemContent>();
            }
            return _LoverDanceResustRewardItem;
        }
    }
    /// <summary>
    /// Init compares this string with UIExportData.VariableName. It must match the name exported on
    /// the prefab exactly, or the field stays unbound and the default is used.
    /// </summary>
    private string LoverDanceResustRewardItem_Name = "LoverDanceResustRewardItem";
    private UIItemContent _LoverDanceResustRewardItem;

    /// <summary>
    /// This property holds a whole GameObject rather than a component, and it is the object that
    /// Delete destroys.
    /// </summary>
    public GameObject LoverDanceResustRewardItemObj
    {
        get 
        {
            if (null == _LoverDanceResustRewardItemObj)
            {
                _LoverDanceResustRewardItemObj = DefaultUIData.GetDefaultObject();
            }
            return _LoverDanceResustRewardItemObj;
        }
    }
    private string LoverDanceResustRewardItemObj_Name = "LoverDanceResustRewardItemObj";
    private GameObject _LoverDanceResustRewardItemObj;

    /// <summary>
    /// Like the item object, this binds to the GameObject that carries the matching UIProgramData,
    /// so toggling it shows or hides that whole subtree.
    /// </summary>
    public GameObject LoverRewardItemTag
    {
        get 
        {
            if (null == _LoverRewardItemTag)
            {
                _LoverRewardItemTag = DefaultUIData.GetDefaultObject();
            }
            return _LoverRewardItemTag;
        }
    }
    private string LoverRewardItemTag_Name = "LoverRewardItemTag";
    private GameObject _LoverRewardItemTag;

    public UILabel LoverRewardItemTagValue
    {
        get 
        {
            if (null == _LoverRewardItemTagValue)
            {
                _LoverRewardItemTagValue = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _LoverRewardItemTagValue;
        }
    }
    private string LoverRewardItemTagValue_Name = "LoverRewardItemTagValue";
    private UILabel _LoverRewardItemTagValue;

    /// <summary>
    /// Init binds the private fields by scanning every UIProgramData under InRoot and matching each
    /// exported variable name against the four name strings. A null root, or a root without
    /// UIProgramData, returns early and leaves every field as it was.
    /// </summary>
    public void Init(GameObject InRoot)
    {
        if (null == InRoot)
        {
            return;
        }
        // The root is activated before the scan, so the panel is visible even when nothing gets
        // bound.
        InRoot.SetActive(true);

        // Passing true includes inactive children, and GetComponentsInChildren also returns a
        // component on InRoot itself.
        UIProgramData[] InUIProgramData = InRoot.GetComponentsInChildren<UIProgramData>(true);
        if (null == InUIProgramData || InUIProgramData.Length < 1)
        {
            return;
        }
        for (int index = 0; index < InUIProgramData.Length; index++)
        {
            UIProgramData InProgramData = InUIProgramData[index];
            // Entries with null or empty export arrays are skipped, and the scan carries on with
            // the next one.
            if (null == InProgramData.ExportData || InProgramData.ExportData.Length <= 0)
            {
                continue;
            }
            for (int xindex = 0; xindex < InProgramData.ExportData.Length; xindex++)
            {
                UIExportData InExportData = InProgramData.ExportData[xindex];
                if (null == InExportData)
                {
                    continue;
                }
                // Names are compared with string ==, which is ordinal. If two entries export the
                // same name, the one found later in the traversal overwrites the earlier one.
                if (LoverDanceResustRewardItem_Name == InExportData.VariableName)
                {
                    // When the exported component is not a UIItemContent, the "as" cast stores
                    // null, and the getter then substitutes the default.
                    _LoverDanceResustRewardItem = InExportData.UIComponent as UIItemContent;
                }
                else if (LoverDanceResustRewardItemObj_Name == InExportData.VariableName)
                {
                    // This stores the GameObject owning the UIProgramData, not
                    // InExportData.UIComponent.
                    _LoverDanceResustRewardItemObj = InProgramData.gameObject;
                }
                else if (LoverRewardItemTag_Name == InExportData.VariableName)
                {
                    _LoverRewardItemTag = InProgramData.gameObject;
                }
                else if (LoverRewardItemTagValue_Name == InExportData.VariableName)
                {
                    _LoverRewardItemTagValue = InExportData.UIComponent as UILabel;
                }
            }
        }
    }

    /// <summary>
    /// Delete destroys the item GameObject and its children at once. The getter may hand back the
    /// shared default object when Init bound nothing, and the comparison below keeps that shared
    /// object from being destroyed.
    /// </summary>
    public void Delete()
    {
        if (null == LoverDanceResustRewardItemObj)
        {
            return;
        }
        if (DefaultUIData.GetDefaultObject() == LoverDanceResustRewardItemObj)
        {
            return;
        }
        // Unity's == afterwards treats the destroyed object as null, so the next getter access
        // caches the default object again.
        GameObject.DestroyImmediate(LoverDanceResustRewardItemObj);
    }
    /// <summary>
    /// Toggles the GameObject that holds the item component, whereas the _enabled property below
    /// switches only the component itself.
    /// </summary>
    public bool LoverDanceResustRewardItem_Active
    {
        get 
        {
            // This reads through the property, so it returns false only when the default object is
            // null as well.
            if (null == LoverDanceResustRewardItem)
            {
                return false;
            }
            return LoverDanceResustRewardItem.gameObject.activeSelf;
        }
        set 
        {
            if (null == LoverDanceResustRewardItem)
            {
                return;
            }
            LoverDanceResustRewardItem.gameObject.SetActive(value);
        }
    }

    public bool LoverDanceResustRewardItem_enabled
    {
        get 
        {
            if (null == LoverDanceResustRewardItem)
            {
                return false;
            }
            return LoverDanceResustRewardItem.enabled;
        }
        set 
        {
            if (null == LoverDanceResustRewardItem)
            {
                return;
            }
            LoverDanceResustRewardItem.enabled = value;
        }
    }

    public bool LoverDanceResustRewardItemObj_Active
    {
        get 
        {
            if (null == LoverDanceResustRewardItemObj)
            {
                return false;
            }
            return LoverDanceResustRewardItemObj.activeSelf;
        }
        set 
        {
            if (null == LoverDanceResustRewardItemObj)
            {
                return;
            }
            LoverDanceResustRewardItemObj.SetActive(value);
        }
    }

    public bool LoverRewardItemTag_Active
    {
        get 
        {
            if (null == LoverRewardItemTag)
            {
                return false;
            }
            return LoverRewardItemTag.activeSelf;
        }
        set 
        {
            if (null == LoverRewardItemTag)
            {
                return;
            }
            LoverRewardItemTag.SetActive(value);
        }
    }

    /// <summary>
    /// Acts on the label's GameObject, so hiding it also hides any children of the label.
    /// </summary>
    public bool LoverRewardItemTagValue_Active
    {
        get 
        {
            if (null == LoverRewardItemTagValue)
            {
                return false;
            }
            return LoverRewardItemTagValue.gameObject.activeSelf;
        }
        set 
        {
            if (null == LoverRewardItemTagValue)
            {
                return;
            }
            LoverRewardItemTagValue.gameObject.SetActive(value);
        }
    }

    public bool LoverRewardItemTagValue_enabled
    {
        get 
        {
            if (null == LoverRewardItemTagValue)
            {
                return false;
            }
            return LoverRewardItemTagValue.enabled;
        }
        set 
        {
            if (null == LoverRewardItemTagValue)
            {
                return;
            }
            LoverRewardItemTagValue.enabled = value;
        }
    }

    /// <summary>
    /// Returns string.Empty instead of null when no label is available, and a write is dropped in
    /// that case.
    /// </summary>
    public string LoverRewardItemTagValue_Text
    {
        get 
        {
            if (null == LoverRewardItemTagValue)
            {
                return string.Empty;
            }
            return LoverRewardItemTagValue.text;
        }
        set 
        {
            if (null == LoverRewardItemTagValue)
            {
                return;
            }
            LoverRewardItemTagValue.text = value;
        }
    }

    /// <summary>
    /// Reads 0 when no label is available. Like the other setters, a write with no label does
    /// nothing.
    /// </summary>
    public int LoverRewardItemTagValue_MsgId
    {
        get 
        {
            if (null == LoverRewardItemTagValue)
            {
                return 0;
            }
            return LoverRewardItemTagValue.MsgId;
        }
        set 
        {
            if (null == LoverRewardItemTagValue)
            {
                return;
            }
            LoverRewardItemTagValue.MsgId = value;
        }
    }

}
