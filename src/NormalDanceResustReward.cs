// file path : Resources/Scripts/UI/Panels/NormalDanceResultReward.cs
// desc      : 普通舞蹈奖励
using UnityEngine;

public class NormalDanceResustReward
{
    /// <summary>
    /// When Init has not stored a component here, the getter lazily caches
    /// DefaultUIData.GetDefaultObject&lt;UIItemContent&gt;(). That default stays in place until
    /// Init assigns the field again.
    /// </summary>
    public UIItemContent NormalDanceResustRewardItem
    {
        get 
        {
            if (null == _NormalDanceResustRewardItem)
            {
                _NormalDanceResustRewardItem = DefaultUIData.GetDefaultObject<UIItemContent>();
            }
            return _NormalDanceResustRewardItem;
        }
    }
    /// <summary>
    /// This is the key that Init looks for in each UIExportData.VariableName. Renaming it without
    /// renaming the prefab export leaves the item unbound.
    /// </summary>
    private string NormalDanceResustRewardItem_Name = "NormalDanceResustRewardItem";
    private UIItemContent _NormalDanceResustRewardItem;

    /// <summary>
    /// This is the GameObject that Delete removes, bound to the object carrying the matching
    /// UIProgramData.
    /// </summary>
    public GameObject NormalDanceResustRewardItemObj
    {
        get 
        {
            if (null == _NormalDanceResustRewardItemObj)
            {
                _NormalDanceResustRewardItemObj = DefaultUIData.GetDefaultObject();
            }
            return _NormalDanceResustRewardItemObj;
        }
    }
    private string NormalDanceResustRewardItemObj_Name = "NormalDanceResustRewardItemObj";
    private GameObject _NormalDanceResustRewardItemObj;

    /// <summary>
    /// This tag is bound as a GameObject, so its _Active property shows or hides the tag together
    /// with everything under it.
    /// </summary>
    public GameObject NormalRewardItemTag
    {
        get 
        {
            if (null == _NormalRewardItemTag)
            {
                _NormalRewardItemTag = DefaultUIData.GetDefaultObject();
            }
            return _NormalRewardItemTag;
        }
    }
    private string NormalRewardItemTag_Name = "NormalRewardItemTag";
    private GameObject _NormalRewardItemTag;

    public UILabel NormalRewardItemTagValue
    {
        get 
        {
            if (null == _NormalRewardItemTagValue)
            {
                _NormalRewardItemTagValue = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _NormalRewardItemTagValue;
        }
    }
    private string NormalRewardItemTagValue_Name = "NormalRewardItemTagValue";
    private UILabel _NormalRewardItemTagValue;

    /// <summary>
    /// Init fills the four fields by visiting every UIProgramData below InRoot and checking each of
    /// its export entries against the name strings. With a null root, or no UIProgramData found, it
    /// returns early and changes none of the fields.
    /// </summary>
    public void Init(GameObject InRoot)
    {
        if (null == InRoot)
        {
            return;
        }
        // The root is shown first, so it is activated even if the scan below binds nothing.
        InRoot.SetActive(true);
        // The true argument also collects components on inactive descendants, together with any on
        // InRoot itself.
        UIProgramData[] InUIProgramData = InRoot.GetComponentsInChildren<UIProgramData>(true);
        if (null == InUIProgramData)
        {
            return;
        }
        if (InUIProgramData.Length < 1)
        {
            return;
        }
        for (int index = 0; index < InUIProgramData.Length; index++)
        {
            UIProgramData InProgramData = InUIProgramData[index];
            // A UIProgramData without export entries is passed over, and the scan still continues
            // with the rest.
            if (InProgramData.ExportData == null || InProgramData.ExportData.Length <= 0)
            {
                continue;
            }
            for (int xindex = 0; xindex < InProgramData.ExportData.Length; xindex++)
            {
                UIExportData InExportData = InProgramData.ExportData[xindex];
                if (InExportData == null)
                {
                    continue;
                }
                // Exact, case-sensitive match. A duplicate name found later in the hierarchy
                // replaces the binding made earlier.
                if (NormalDanceResustRewardItem_Name == InExportData.VariableName)
                {
                    // A mismatched component type leaves null here, and the property then falls
                    // back to the default.
                    _NormalDanceResustRewardItem = InExportData.UIComponent as UIItemContent;
                }
                else if (NormalDanceResustRewardItemObj_Name == InExportData.VariableName)
                {
                    // Here the owner GameObject of the UIProgramData is taken, not the exported
                    // component.
                    _NormalDanceResustRewardItemObj = InProgramData.gameObject;
                }
                else if (NormalRewardItemTag_Name == InExportData.VariableName)
                {
                    _NormalRewardItemTag = InProgramData.gameObject;
                }
                else if (NormalRewardItemTagValue_Name == InExportData.VariableName)
                {
                    _NormalRewardItemTagValue = InExportData.UIComponent as UILabel;
                }
            }
        }
    }

    /// <summary>
    /// Delete removes the item GameObject and its whole subtree immediately. It returns early when
    /// the property resolves to the shared default object, because destroying that would break
    /// every other user of the default.
    /// </summary>
    public void Delete()
    {
        if (null == NormalDanceResustRewardItemObj)
        {
            return;
        }
        if (DefaultUIData.GetDefaultObject() == NormalDanceResustRewardItemObj)
        {
            return;
        }
        // Once destroyed, the field compares equal to null under Unity's == operator, so a later
        // access re-caches the default.
        GameObject.DestroyImmediate(NormalDanceResustRewardItemObj);
    }
    /// <summary>
    /// Switches the GameObject that carries the item component, while the _enabled property
    /// switches only the component.
    /// </summary>
    public bool NormalDanceResustRewardItem_Active
    {
        get 
        {
            // This checks the property rather than the field, so an unbound item still reports the
            // default object's state.
            if (null == NormalDanceResustRewardItem)
            {
                return false;
            }
            return NormalDanceResustRewardItem.gameObject.activeSelf;
        }
        set 
        {
            if (null == NormalDanceResustRewardItem)
            {
                return;
            }
            NormalDanceResustRewardItem.gameObject.SetActive(value);
        }
    }

    public bool NormalDanceResustRewardItem_enabled
    {
        get 
        {
            if (null == NormalDanceResustRewardItem)
            {
                return false;
            }
            return NormalDanceResustRewardItem.enabled;
        }
        set 
        {
            if (null == NormalDanceResustRewardItem)
            {
                return;
            }
            NormalDanceResustRewardItem.enabled = value;
        }
    }

    public bool NormalDanceResustRewardItemObj_Active
    {
        get 
        {
            if (null == NormalDanceResustRewardItemObj)
            {
                return false;
            }
            return NormalDanceResustRewardItemObj.activeSelf;
        }
        set 
        {
            if (null == NormalDanceResustRewardItemObj)
            {
                return;
            }
            NormalDanceResustRewardItemObj.SetActive(value);
        }
    }

    public bool NormalRewardItemTag_Active
    {
        get 
        {
            if (null == NormalRewardItemTag)
            {
                return false;
            }
            return NormalRewardItemTag.activeSelf;
        }
        set 
        {
            if (null == NormalRewardItemTag)
            {
                return;
            }
            NormalRewardItemTag.SetActive(value);
        }
    }

    /// <summary>
    /// Activates or deactivates the label's GameObject, including its children, rather than the
    /// label component alone.
    /// </summary>
    public bool NormalRewardItemTagValue_Active
    {
        get 
        {
            if (null == NormalRewardItemTagValue)
            {
                return false;
            }
            return NormalRewardItemTagValue.gameObject.activeSelf;
        }
        set 
        {
            if (null == NormalRewardItemTagValue)
            {
                return;
            }
            NormalRewardItemTagValue.gameObject.SetActive(value);
        }
    }

    public bool NormalRewardItemTagValue_enabled
    {
        get 
        {
            if (null == NormalRewardItemTagValue)
            {
                return false;
            }
            return NormalRewardItemTagValue.enabled;
        }
        set 
        {
            if (null == NormalRewardItemTagValue)
            {
                return;
            }
            NormalRewardItemTagValue.enabled = value;
        }
    }

    /// <summary>
    /// Yields string.Empty instead of null when there is no label, and ignores writes in that case.
    /// </summary>
    public string NormalRewardItemTagValue_Text
    {
        get 
        {
            if (null == NormalRewardItemTagValue)
            {
                return string.Empty;
            }
            return NormalRewardItemTagValue.text;
        }
        set 
        {
            if (null == NormalRewardItemTagValue)
            {
                return;
            }
            NormalRewardItemTagValue.text = value;
        }
    }

    /// <summary>
    /// Reads 0 without a label. The setter has no effect when there is no label.
    /// </summary>
    public int NormalRewardItemTagValue_MsgId
    {
        get 
        {
            if (null == NormalRewardItemTagValue)
            {
                return 0;
            }
            return NormalRewardItemTagValue.MsgId;
        }
        set 
        {
            if (null == NormalRewardItemTagValue)
            {
                return;
            }
            NormalRewardItemTagValue.MsgId = value;
        }
    }

}
