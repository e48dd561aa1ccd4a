/*
 * Wraps one recharge entry's UI. Init scans a prefab instance for UIProgramData exports and binds
 * each one to a private field by matching its VariableName against the fixed name strings. Each
 * public accessor falls back to a DefaultUIData object when its field is still null, and caches
 * that object. The _Active, _enabled, _Text, _MsgId and _spriteName properties act through those
 * accessors, so before Init runs they touch the fallback objects. Delete destroys the bound
 * template GameObject but skips the fallback.
 */
using UnityEngine;

public class RechargeItem
{
    #region 工程变量申明

    /// <summary>
    /// Each *_Name string is the key that Init compares with UIExportData.VariableName. If one no
    /// longer matches the prefab's export, its field stays unbound and the accessor returns the
    /// DefaultUIData fallback instead.
    /// </summary>
    private string rechargeItemContent_Name = "RechargeItemContent";
	private UIItemContent _rechargeItemContent;
	private string RechargeItemDesc_Name = "RechargeItemDesc";
	private UILabel _RechargeItemDesc;
	private string RechargeItemDiamondCount_Name = "RechargeItemDiamondCount";
	private UILabel _RechargeItemDiamondCount;
	private string RechargeItemIcon_Name = "RechargeItemIcon";
	private UISprite _RechargeItemIcon;
	private string RechargeItemMoney_Name = "RechargeItemMoney";
	private UILabel _RechargeItemMoney;
	private string RechargeItemName_Name = "RechargeItemName";
	private UILabel _RechargeItemName;
	private string RechargeItemTag_Name = "RechargeItemTag";
	/// <summary>
	/// Holds a GameObject, not a component: Init binds it to the UIProgramData's own gameObject,
	/// not to the exported UIComponent.
	/// </summary>
	private GameObject _RechargeItemTag;
	private string RechargeItemTagLabel_Name = "RechargeItemTagLabel";
	private UILabel _RechargeItemTagLabel;
	private string RechargeItemTemplate_Name = "RechargeItemTemplate";
	/// <summary>
	/// This is the object that Delete destroys, so it must be bound by Init to the real template
	/// instance.
	/// </summary>
	private GameObject _RechargeItemTemplate;

    #endregion
    #region 外部访问
    public UIItemContent rechargeItemContent
	{
		get
		{
			// Lazy fallback. An unbound field gets a default UIItemContent, which is cached here.
			// A later Init call assigns the field directly and replaces the cached default with
			// the real component.
			if (null == _rechargeItemContent)
			{
				_rechargeItemContent = DefaultUIData.GetDefaultObject< UIItemContent >();
			}
			return _rechargeItemContent;
		}
	}
	public UILabel RechargeItemDesc
	{
		get
		{
			if (null == _RechargeItemDesc)
			{
				_RechargeItemDesc = DefaultUIData.GetDefaultObject< UILabel >();
			}
			return _RechargeItemDesc;
		}
	}
	public UILabel RechargeItemDiamondCount
	{
		get
		{
			if (null == _RechargeItemDiamondCount)
			{
				_RechargeItemDiamondCount = DefaultUIData.GetDefaultObject< UILabel >();
			}
			return _RechargeItemDiamondCount;
		}
	}
	public UISprite RechargeItemIcon
	{
		get
		{
			if (null == _RechargeItemIcon)
			{
				_RechargeItemIcon = DefaultUIData.GetDefaultObject< UISprite >();
			}
			return _RechargeItemIcon;
		}
	}
	public UILabel RechargeItemMoney
	{
		get
		{
			if (null == _RechargeItemMoney)
			{
				_RechargeItemMoney = DefaultUIData.GetDefaultObject< UILabel >();
			}
			return _RechargeItemMoney;
		}
	}
	public UILabel RechargeItemName
	{
		get
		{
			if (null == _RechargeItemName)
			{
				_RechargeItemName = DefaultUIData.GetDefaultObject< UILabel >();
			}
			return _RechargeItemName;
		}
	}
	public GameObject RechargeItemTag
	{
		get
		{
			// GameObject overrides ==, so a destroyed tag object also compares equal to null here
			// and is replaced by the untyped default object.
			if (null == _RechargeItemTag)
			{
				_RechargeItemTag = DefaultUIData.GetDefaultObject();
			}
			return _RechargeItemTag;
		}
	}
	public UILabel RechargeItemTagLabel
	{
		get
		{
			if (null == _RechargeItemTagLabel)
			{
				_RechargeItemTagLabel = DefaultUIData.GetDefaultObject< UILabel >();
			}
			return _RechargeItemTagLabel;
		}
	}
	public GameObject RechargeItemTemplate
	{
		get
		{
			if (null == _RechargeItemTemplate)
			{
				// After Delete destroys the template, this check sees the destroyed object as
				// null, so the next read stores the default GameObject instead.
				_RechargeItemTemplate = DefaultUIData.GetDefaultObject();
			}
			return _RechargeItemTemplate;
		}
	}

    #endregion
    #region 外部方法

	/// <summary>
	/// Binds the fields from InRoot's hierarchy. A null root, or a hierarchy with no UIProgramData,
	/// returns early and leaves every field as it was. Exports whose names match no key are
	/// ignored.
	/// </summary>
	public void Init(GameObject InRoot)
    {
		if(null == InRoot)
		{
			return;
		}

		// Activates the root itself; the search below passes includeInactive true, so it also
		// finds components on inactive children.
		InRoot.SetActive(true);

		UIProgramData[] listProgramData = InRoot.GetComponentsInChildren<UIProgramData>(true);
        // Nothing to bind, so earlier bindings or fallbacks stay in place.
        if (null == listProgramData || listProgramData.Length < 1)
        {
            return;
        }

        for (int i = 0; i < listProgramData.Length; ++i)
        {
            UIProgramData programData = listProgramData[i];
            // A UIProgramData without exports contributes nothing; the loop moves on to the next
            // one.
            if (null == programData.ExportData || programData.ExportData.Length <= 0)
            {
                continue;
            }
            for (int j = 0; j < programData.ExportData.Length; ++j)
            {
                UIExportData exportData = programData.ExportData[j];
                if (null == exportData)
                {
                    continue;
                }
				// The continue after each match ends the checks for that export only. The loops
				// still run over every UIProgramData, so a name exported twice binds the later one
				// found. For example, two children both exporting "RechargeItemName" leave the
				// field set to the second label in GetComponentsInChildren order.
				if (rechargeItemContent_Name == exportData.VariableName)
				{
					// The as cast yields null when the exported component is of another type. The
					// accessor then falls back to the default object.
					_rechargeItemContent = exportData.UIComponent as UIItemContent;
					continue;
				}
				if (RechargeItemDesc_Name == exportData.VariableName)
				{
					_RechargeItemDesc = exportData.UIComponent as UILabel;
					continue;
				}
				if (RechargeItemDiamondCount_Name == exportData.VariableName)
				{
					_RechargeItemDiamondCount = exportData.UIComponent as UILabel;
					continue;
				}
				if (RechargeItemIcon_Name == exportData.VariableName)
				{
					_RechargeItemIcon = exportData.UIComponent as UISprite;
					continue;
				}
				if (RechargeItemMoney_Name == exportData.VariableName)
				{
					_RechargeItemMoney = exportData.UIComponent as UILabel;
					continue;
				}
				if (RechargeItemName_Name == exportData.VariableName)
				{
					_RechargeItemName = exportData.UIComponent as UILabel;
					continue;
				}
				if (RechargeItemTag_Name == exportData.VariableName)
				{
					// The tag is bound as the GameObject carrying this UIProgramData, whatever
					// component the export names.
					_RechargeItemTag = programData.gameObject;
					continue;
				}
				if (RechargeItemTagLabel_Name == exportData.VariableName)
				{
					_RechargeItemTagLabel = exportData.UIComponent as UILabel;
					continue;
				}
				if (RechargeItemTemplate_Name == exportData.VariableName)
				{
					// The template is also bound as the UIProgramData's GameObject, which is what
					// Delete later destroys.
					_RechargeItemTemplate = programData.gameObject;

					continue;
				}
				
			}
        }
    }
	/// <summary>
    /// 销毁模版对象（注：当真正销毁UI加载模版时调用）
    /// </summary>
	public void Delete()
	{
		// Reading RechargeItemTemplate on an unbound instance stores the DefaultUIData fallback.
		// The inequality test skips that case, so only a template bound by Init is destroyed.
		// DestroyImmediate removes it at once rather than at the end of the frame.
		if (null != RechargeItemTemplate && DefaultUIData.GetDefaultObject() != RechargeItemTemplate)
		{
			GameObject.DestroyImmediate(RechargeItemTemplate);
		}
	}

    #endregion
    #region 组件功能

	/// <summary>
	/// 设置 UIItemContent 是否可见
	/// </summary>
	public bool rechargeItemContent_Active
	{
		get
		{
			// Returns false when the component is missing. activeSelf reports only this object's
			// own flag, so it can be true while a parent is inactive.
			return null != rechargeItemContent && rechargeItemContent.gameObject.activeSelf;
		}
		set
		{
			if (null != rechargeItemContent)
			{
				// Changes the whole GameObject, so children of the component's object are shown or
				// hidden with it.
				rechargeItemContent.gameObject.SetActive(value);
			}
		}
	}
	/// <summary>
	/// 设置 UIItemContent 是否可用
	/// </summary>
	public bool rechargeItemContent_enabled
	{
		get
		{
			// Unlike _Active, this only toggles the component; its GameObject and any other
			// components on it stay as they are.
			return null != rechargeItemContent && rechargeItemContent.enabled;
		}
		set
		{
			if (null != rechargeItemContent)
			{
				rechargeItemContent.enabled = value;
			}
		}
	}
	/// <summary>
	/// 设置 UILabel 是否可见
	/// </summary>
	public bool RechargeItemDesc_Active
	{
		get
		{
			return null != RechargeItemDesc && RechargeItemDesc.gameObject.activeSelf;
		}
		set
		{
			if (null != RechargeItemDesc)
			{
				RechargeItemDesc.gameObject.SetActive(value);
			}
		}
	}
	/// <summary>
	/// 设置 UILabel 是否可用
	/// </summary>
	public bool RechargeItemDesc_enabled
	{
		get
		{
			return null != RechargeItemDesc && RechargeItemDesc.enabled;
		}
		set
		{
			if (null != RechargeItemDesc)
			{
				RechargeItemDesc.enabled = value;
			}
		}
	}
	/// <summary>
	/// 设置 UILabel 的文本
	/// </summary>
	public string RechargeItemDesc_Text
	{
		get
		{
				if (null != RechargeItemDesc)
				{
					return RechargeItemDesc.text;
				}
				// A missing label reads as an empty string rather than null, so callers can
				// compare text without a null check.
				return string.Empty;
		}
		set
		{
				if (null != RechargeItemDesc)
				{
					RechargeItemDesc.text = value;
				}
    	}
 	}
	/// <summary>
	/// 设置 UILabel 的多语言 ID
	/// </summary>
	public int RechargeItemDesc_MsgId
	{
		get
		{
				if (null != RechargeItemDesc)
				{
					return RechargeItemDesc.MsgId;
				}
				// A missing label reads as message ID 0.
				return 0;
		}
		set
		{
				if (null != RechargeItemDesc)
				{
					// Sets the label's MsgId only; any effect on the displayed text is up to
					// UILabel.
					RechargeItemDesc.MsgId = value;
    			}
			}
 	}
	/// <summary>
	/// 设置 UILabel 是否可见
	/// </summary>
	public bool RechargeItemDiamondCount_Active
	{
		get
		{
			return null != RechargeItemDiamondCount && RechargeItemDiamondCount.gameObject.activeSelf;
		}
		set
		{
			if (null != RechargeItemDiamondCount)
			{
				RechargeItemDiamondCount.gameObject.SetActive(value);
			}
		}
	}
	/// <summary>
	/// 设置 UILabel 是否可用
	/// </summary>
	public bool RechargeItemDiamondCount_enabled
	{
		get
		{
			return null != RechargeItemDiamondCount && RechargeItemDiamondCount.enabled;
		}
		set
		{
			if (null != RechargeItemDiamondCount)
			{
				RechargeItemDiamondCount.enabled = value;
			}
		}
	}
	/// <summary>
	/// 设置 UILabel 的文本
	/// </summary>
	public string RechargeItemDiamondCount_Text
	{
		get
		{
				if (null != RechargeItemDiamondCount)
				{
					return RechargeItemDiamondCount.text;
				}
				return string.Empty;
		}
		set
		{
				if (null != RechargeItemDiamondCount)
				{
					RechargeItemDiamondCount.text = value;
				}
    	}
 	}
	/// <summary>
	/// 设置 UILabel 的多语言 ID
	/// </summary>
	public int RechargeItemDiamondCount_MsgId
	{
		get
		{
				if (null != RechargeItemDiamondCount)
				{
					return RechargeItemDiamondCount.MsgId;
				}
				// Same missing-label rule as the other _MsgId getters: 0 is returned.
				return 0;
		}
		set
		{
				if (null != RechargeItemDiamondCount)
				{
					RechargeItemDiamondCount.MsgId = value;
    			}
			}
 	}
	/// <summary>
	/// 设置 UISprite 是否可见
	/// </summary>
	public bool RechargeItemIcon_Active
	{
		get
		{
			return null != RechargeItemIcon && RechargeItemIcon.gameObject.activeSelf;
		}
		set
		{
			if (null != RechargeItemIcon)
			{
				RechargeItemIcon.gameObject.SetActive(value);
			}
		}
	}
	/// <summary>
	/// 设置 UISprite 是否可用
	/// </summary>
	public bool RechargeItemIcon_enabled
	{
		get
		{
			return null != RechargeItemIcon && RechargeItemIcon.enabled;
		}
		set
		{
			if (null != RechargeItemIcon)
			{
				RechargeItemIcon.enabled = value;
			}
		}
	}
	/// <summary>
	/// 设置 UISprite 的图片名称
	/// </summary>
	public string RechargeItemIcon_spriteName
	{
		get
		{
				if (null != RechargeItemIcon)
				{
					return RechargeItemIcon.spriteName;
				}
				// With no sprite bound, the sprite name reads as an empty string.
				return string.Empty;
		}
		set
		{
				if (null != RechargeItemIcon)
				{
					// Assigns the sprite by name; the name has to match what UISprite accepts.
					RechargeItemIcon.spriteName = value;
				}
    	}
 	}
	/// <summary>
	/// 设置 UILabel 是否可见
	/// </summary>
	public bool RechargeItemMoney_Active
	{
		get
		{
			return null != RechargeItemMoney && RechargeItemMoney.gameObject.activeSelf;
		}
		set
		{
			if (null != RechargeItemMoney)
			{
				RechargeItemMoney.gameObject.SetActive(value);
			}
		}
	}
	/// <summary>
	/// 设置 UILabel 是否可用
	/// </summary>
	public bool RechargeItemMoney_enabled
	{
		get
		{
			return null != RechargeItemMoney && RechargeItemMoney.enabled;
		}
		set
		{
			if (null != RechargeItemMoney)
			{
				RechargeItemMoney.enabled = value;
			}
		}
	}
	/// <summary>
	/// 设置 UILabel 的文本
	/// </summary>
	public string RechargeItemMoney_Text
	{
		get
		{
				if (null != RechargeItemMoney)
				{
					return RechargeItemMoney.text;
				}
				return string.Empty;
		}
		set
		{
				if (null != RechargeItemMoney)
				{
					// Money text is set as a plain string, so callers format the amount before
					// assigning it.
					RechargeItemMoney.text = value;
				}
    	}
 	}
	/// <summary>
	/// 设置 UILabel 的多语言 ID
	/// </summary>
	public int RechargeItemMoney_MsgId
	{
		get
		{
				if (null != RechargeItemMoney)
				{
					return RechargeItemMoney.MsgId;
				}
				return 0;
		}
		set
		{
				if (null != RechargeItemMoney)
				{
					RechargeItemMoney.MsgId = value;
    			}
			}
 	}
	/// <summary>
	/// 设置 UILabel 是否可见
	/// </summary>
	public bool RechargeItemName_Active
	{
		get
		{
			return null != RechargeItemName && RechargeItemName.gameObject.activeSelf;
		}
		set
		{
			if (null != RechargeItemName)
			{
				RechargeItemName.gameObject.SetActive(value);
			}
		}
	}
	/// <summary>
	/// 设置 UILabel 是否可用
	/// </summary>
	public bool RechargeItemName_enabled
	{
		get
		{
			return null != RechargeItemName && RechargeItemName.enabled;
		}
		set
		{
			if (null != RechargeItemName)
			{
				RechargeItemName.enabled = value;
			}
		}
	}
	/// <summary>
	/// 设置 UILabel 的文本
	/// </summary>
	public string RechargeItemName_Text
	{
		get
		{
				if (null != RechargeItemName)
				{
					return RechargeItemName.text;
				}
				return string.Empty;
		}
		set
		{
				if (null != RechargeItemName)
				{
					RechargeItemName.text = value;
				}
    	}
 	}
	/// <summary>
	/// 设置 UILabel 的多语言 ID
	/// </summary>
	public int RechargeItemName_MsgId
	{
		get
		{
				if (null != RechargeItemName)
				{
					return RechargeItemName.MsgId;
				}
				return 0;
		}
		set
		{
				if (null != RechargeItemName)
				{
					RechargeItemName.MsgId = value;
    			}
			}
 	}
	/// <summary>
	/// 设置 GameObject 是否可见
	/// </summary>
	public bool RechargeItemTag_Active
	{
		get
		{
			// The tag is a GameObject, so there is no _enabled wrapper for it. Visibility is its
			// only switch.
			return null != RechargeItemTag && RechargeItemTag.activeSelf;
		}
		set
		{
			if (null != RechargeItemTag)
			{
				RechargeItemTag.SetActive(value);
			}
		}
	}
	/// <summary>
	/// 设置 UILabel 是否可见
	/// </summary>
	public bool RechargeItemTagLabel_Active
	{
		get
		{
			// Controls the label's own object; if the tag GameObject above it is inactive, the
			// label stays hidden even when this is true.
			return null != RechargeItemTagLabel && RechargeItemTagLabel.gameObject.activeSelf;
		}
		set
		{
			if (null != RechargeItemTagLabel)
			{
				RechargeItemTagLabel.gameObject.SetActive(value);
			}
		}
	}
	/// <summary>
	/// 设置 UILabel 是否可用
	/// </summary>
	public bool RechargeItemTagLabel_enabled
	{
		get
		{
			return null != RechargeItemTagLabel && RechargeItemTagLabel.enabled;
		}
		set
		{
			if (null != RechargeItemTagLabel)
			{
				RechargeItemTagLabel.enabled = value;
			}
		}
	}
	/// <summary>
	/// 设置 UILabel 的文本
	/// </summary>
	public string RechargeItemTagLabel_Text
	{
		get
		{
				if (null != RechargeItemTagLabel)
				{
					return RechargeItemTagLabel.text;
				}
				return string.Empty;
		}
		set
		{
				if (null != RechargeItemTagLabel)
				{
					RechargeItemTagLabel.text = value;
				}
    	}
 	}
	/// <summary>
	/// 设置 UILabel 的多语言 ID
	/// </summary>
	public int RechargeItemTagLabel_MsgId
	{
		get
		{
				if (null != RechargeItemTagLabel)
				{
					return RechargeItemTagLabel.MsgId;
				}
				return 0;
		}
		set
		{
				if (null != RechargeItemTagLabel)
				{
					RechargeItemTagLabel.MsgId = value;
    			}
			}
 	}
	/// <summary>
	/// 设置 GameObject 是否可见
	/// </summary>
	public bool RechargeItemTemplate_Active
	{
		get
		{
			// Reads the template's own active flag. Init switches the root active but not this
			// object, so it can still be false after Init.
			return null != RechargeItemTemplate && RechargeItemTemplate.activeSelf;
		}
		set
		{
			if (null != RechargeItemTemplate)
			{
				// Toggles the template GameObject that Delete would destroy; if it is unbound,
				// this acts on the default fallback object.
				RechargeItemTemplate.SetActive(value);
			}
		}
	}

    #endregion
}
