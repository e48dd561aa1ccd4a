/*
 * Binds the exported parts of an award item to typed fields: its UIItemContent, the awardItemCopy
 * object and a bonusTag object. It wraps them with null-guarded visibility helpers. Init matches
 * VariableName strings against exported UIProgramData entries, getters fall back to
 * DefaultUIData.GetDefaultObject and cache it, and Delete destroys the bound copy object.
 */
using UnityEngine;

public class AnnounceAwardItem_UIData
{
    private string awardItemContent_Name = "awardItemContent";
    private UIItemContent _awardItemContent = null;
    private string awardItemCopy_Name = "awardItemCopy";
    private GameObject _awardItemCopy = null;
    private string bonusTag_Name = "bonusTag";
    private GameObject _bonusTag = null;

    public UIItemContent awardItemContent
    {
        get
        {
            if (null == _awardItemContent)
            {
                _awardItemContent = DefaultUIData.GetDefaultObject<UIItemContent>();
            }

            return _awardItemContent;
        }
    }

    public GameObject awardItemCopy
    {
        get
        {
            if (null == _awardItemCopy)
            {
                _awardItemCopy = DefaultUIData.GetDefaultObject();
            }

            return _awardItemCopy;
        }
    }

    public GameObject bonusTag
    {
        get
        {
            if (null == _bonusTag)
            {
                _bonusTag = DefaultUIData.GetDefaultObject();
            }

            return _bonusTag;
        }
    }

    /// <summary>
    /// No root reference is kept here. A null root returns early, leaving fields unchanged.
    /// </summary>
    public void Init(GameObject InRoot)
    {
        if (null == InRoot)
        {
            return;
        }

        InRoot.SetActive(true);

        UIProgramData[] datas = InRoot.GetComponentsInChildren<UIProgramData>(true);
        if (null == datas || datas.Length < 1)
        {
            return;
        }

        for (int index = 0; index < datas.Length; ++index)
        {
            UIProgramData value = datas[index];
            if (null == value)
            {
                continue;
            }

            if (   null != value.ExportData
                && value.ExportData.Length > 0)
            {
                for (int exportIndex = 0; exportIndex < value.ExportData.Length; ++exportIndex)
                {
                    UIExportData data = value.ExportData[exportIndex];
                    if (null == data)
                    {
                        continue;
                    }

                    // awardItemContent binds the exported component through an as-cast, while
                    // awardItemCopy and bonusTag bind the GameObject holding the UIProgramData. If
                    // both names come from one UIProgramData, they refer to the same object.
                    if (awardItemContent_Name == data.VariableName)
                    {
                        _awardItemContent = data.UIComponent as UIItemContent;
                    }
                    else if (awardItemCopy_Name == data.VariableName)
                    {
                        _awardItemCopy = value.gameObject;
                    }
                    else if (bonusTag_Name == data.VariableName)
                    {
                        _bonusTag = value.gameObject;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Reading awardItemCopy caches the fallback if nothing was bound, and the comparison then
    /// skips destroying that default object. After destruction, Unity's null comparison makes the
    /// field read as null. A second Delete therefore fetches the fallback again and destroys
    /// nothing.
    /// </summary>
    public void Delete()
    {
        if (null != awardItemCopy && DefaultUIData.GetDefaultObject() != awardItemCopy)
        {
            MonoBehaviour.DestroyImmediate(awardItemCopy);
        }
    }

    public bool awardItemContent_Active
    {
        get
        {
            return null != awardItemContent
                    && awardItemContent.gameObject.activeSelf;
        }
        set
        {
            if (null != awardItemContent)
            {
                awardItemContent.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// This toggles only the UIItemContent component and leaves its GameObject active.
    /// </summary>
    public bool awardItemContent_enabled
    {
        get
        {
            return null != awardItemContent && awardItemContent.enabled;
        }

        set
        {
            if (null != awardItemContent)
            {
                awardItemContent.enabled = value;
            }
        }
    }

    /// <summary>
    /// Deactivating the copy hides it without destroying it, unlike Delete.
    /// </summary>
    public bool awardItemCopy_Active
    {
        get
        {
            return null != awardItemCopy
                    && awardItemCopy.activeSelf;
        }
        set
        {
            if (null != awardItemCopy)
            {
                awardItemCopy.SetActive(value);
            }
        }
    }

    /// <summary>
    /// bonusTag uses the same guarded pattern: get returns false when the object is missing, and
    /// set does nothing.
    /// </summary>
    public bool bonusTag_Active
    {
        get
        {
            return null != bonusTag
                    && bonusTag.activeSelf;
        }
        set
        {
            if (null != bonusTag)
            {
                bonusTag.SetActive(value);
            }
        }
    }
}
