/*
 * Shows the name-bound detail view for a shop item: Init matches the root's UIProgramData exports
 * by VariableName and stores the matching label, template object and item content. The getters
 * fall back to DefaultUIData placeholders when nothing was bound. SetDetailInfo is the entry point
 * for a click: it reads a DynamicShopItem and a CourseAwardItem from the event's two program
 * parameters and fills the detail view held by the manager's panel with the award's icon and
 * description. Delete destroys the template object unless it is the placeholder.
 */
using UnityEngine;

public class AnnounceShopItemDetailInfo : System.Object
{
    #region 外部组件
    private string AnnounceShopItemDetailInfoContent_Name = "AnnounceShopItemDetailInfoContent";
    private UILabel _AnnounceShopItemDetailInfoContent;
    private string AnnounceShopItemDetailInfoTemplate_Name = "AnnounceShopItemDetailInfoTemplate";
    private GameObject _AnnounceShopItemDetailInfoTemplate;
    private string shopItemDetailInfo_ItemContent_Name = "shopItemDetailInfo_ItemContent";
    private UIItemContent _shopItemDetailInfo_ItemContent;

    /// <summary>
    /// Does nothing unless parameter 1 is a DynamicShopItem and parameter 2 is a CourseAwardItem;
    /// the as casts turn a wrong type into null, so a mismatch fails silently. The DynamicShopItem
    /// is used only as this presence check.
    /// </summary>
    public void SetDetailInfo(MonoToScriptBase MonoParam)
    {
        if (MonoParam != null)
        {
            DynamicShopItem item = MonoParam.GetProgramParam1() as DynamicShopItem;
            CourseAwardItem courseAwardItem = MonoParam.GetProgramParam2() as CourseAwardItem;
            if (item != null && courseAwardItem != null)
            {
                // Writes into the detail instance referenced by the singleton manager's panel,
                // which need not be the instance this method is called on; with no panel or no
                // m_UIShopDetail, nothing changes.
                GUIAnnounce panel = AnnounceShopManager.getInstance().panel;
                if (panel != null)
                {
                    AnnounceShopItemDetailInfo detailInfo = panel.m_UIShopDetail;
                    if (detailInfo != null)
                    {
                        // Unity's bool conversion is false for a null or destroyed object, so a
                        // missing item content skips only the icon.
                        if (detailInfo.shopItemDetailInfo_ItemContent)
                        {
                            // The icon and the description below both come from the award item's id.
                            detailInfo.shopItemDetailInfo_ItemContent.Init(courseAwardItem.itemId, string.Empty, IxbeLix.PrizeTypeBase.ITEMPRIZE);
                        }
                        BaseItem baseItem = DataLoader.GetInstance().GetBaseItem(courseAwardItem.itemId);
                        // If the item id has no BaseItem, the text is set to empty, which also
                        // clears a description left from an earlier item.
                        string desc = baseItem != null ? baseItem.SzDescription : string.Empty;
                        detailInfo.AnnounceShopItemDetailInfoContent_Text = desc;
                    }
                }
            }
        }
    }

    /// <summary>
    /// 组件 AnnounceShopItemDetailInfoContent 的属性
    /// </summary>
    public UILabel AnnounceShopItemDetailInfoContent
    {
        get
        {
            // Lazy fallback: when Init bound nothing, the DefaultUIData placeholder is cached and
            // returned in place of the empty field.
            if (null == _AnnounceShopItemDetailInfoContent)
            {
                _AnnounceShopItemDetailInfoContent = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _AnnounceShopItemDetailInfoContent;
        }
    }

    /// <summary>
    /// 组件 AnnounceShopItemDetailInfoTemplate 的属性
    /// </summary>
    public GameObject AnnounceShopItemDetailInfoTemplate
    {
        get
        {
            if (null == _AnnounceShopItemDetailInfoTemplate)
            {
                _AnnounceShopItemDetailInfoTemplate = DefaultUIData.GetDefaultObject();
            }
            return _AnnounceShopItemDetailInfoTemplate;
        }
    }

    /// <summary>
    /// 组件 shopItemDetailInfo_ItemContent 的属性
    /// </summary>
    public UIItemContent shopItemDetailInfo_ItemContent
    {
        get
        {
            if (null == _shopItemDetailInfo_ItemContent)
            {
                _shopItemDetailInfo_ItemContent = DefaultUIData.GetDefaultObject <UIItemContent>();
            }
            return _shopItemDetailInfo_ItemContent;
        }
    }
    #endregion  

    /// <summary>
    /// 自动绑定脚本数据
    /// </summary>
    public void Init(GameObject InRoot)
    {
        // A null root leaves every field unset, so all getters serve placeholders.
        if (null == InRoot) return;
        // The root is activated before the scan; the true argument also collects components on
        // inactive children.
        InRoot.SetActive(true);

        UIProgramData[] nScripts = InRoot.GetComponentsInChildren<UIProgramData>(true);

        if (nScripts == null || nScripts.Length < 1)
            return;

        for (int i = 0; i < nScripts.Length; ++i)
        {
            UIProgramData nScript = nScripts[i];

            if (null != nScript.ExportData && nScript.ExportData.Length > 0)
            {
                for (int j = 0; j < nScript.ExportData.Length; ++j)
                {
                    UIExportData ExportData = nScript.ExportData[j];

                    if (null == ExportData)
                        continue;

                    // If several exports share a VariableName, each match overwrites the field, so
                    // the last one in scan order wins.
                    if (AnnounceShopItemDetailInfoContent_Name == ExportData.VariableName)
                    {
                        _AnnounceShopItemDetailInfoContent = ExportData.UIComponent as UILabel;
                        continue;
                    }
                    if (AnnounceShopItemDetailInfoTemplate_Name == ExportData.VariableName)
                    {
                        // The template entry binds the GameObject holding the UIProgramData, not
                        // the export's UIComponent.
                        _AnnounceShopItemDetailInfoTemplate = nScript.gameObject;
                        continue;
                    }
                    if (shopItemDetailInfo_ItemContent_Name == ExportData.VariableName)
                    {
                        _shopItemDetailInfo_ItemContent = ExportData.UIComponent as UIItemContent;
                        continue;
                    }
                }

            }
        }
    }

    /// <summary>
    /// 自动卸载脚本数据
    /// </summary>
    public void Delete()
    {
        // Comparing against the placeholder stops the shared default object from being destroyed
        // when no template was bound.
        if (null != AnnounceShopItemDetailInfoTemplate && DefaultUIData.GetDefaultObject() != AnnounceShopItemDetailInfoTemplate)
        {
            GameObject.DestroyImmediate(AnnounceShopItemDetailInfoTemplate);
        }
    }

	/// <summary>
	/// 组件 AnnounceShopItemDetailInfoContent 的属性
	/// </summary>
	public bool AnnounceShopItemDetailInfoContent_Active
	{
		get
		{
			if(null != AnnounceShopItemDetailInfoContent)
			{
				// activeSelf is the object's own flag, independent of whether any parent is
				// active.
				return AnnounceShopItemDetailInfoContent.gameObject.activeSelf;
			}
			return false;
		}
		set
		{
			if(null != AnnounceShopItemDetailInfoContent)
			{
				AnnounceShopItemDetailInfoContent.gameObject.SetActive(value);
			}
		}
	}
	
	/// <summary>
	/// 组件 AnnounceShopItemDetailInfoContent 的属性
	/// </summary>
	public bool AnnounceShopItemDetailInfoContent_enabled
	{
		get
		{
			if(AnnounceShopItemDetailInfoContent!=null)
			{
				return AnnounceShopItemDetailInfoContent.enabled;
			}
			return false;
			
		}
		set
		{
			if(null != AnnounceShopItemDetailInfoContent)
			{
				// This toggles only the label component; _Active switches the whole GameObject.
				AnnounceShopItemDetailInfoContent.enabled = value;
			}
		}
	}
	
	/// <summary>
	/// 组件 AnnounceShopItemDetailInfoContent 的属性
	/// </summary>
	public string AnnounceShopItemDetailInfoContent_Text
	{
		get
		{
			if(null != AnnounceShopItemDetailInfoContent)
			{
				return AnnounceShopItemDetailInfoContent.text;
			}
			// Falls back to an empty string when no label is available; writes are dropped in that
			// case.
			return string.Empty;
		}
		set
		{
			if(null != AnnounceShopItemDetailInfoContent)
			{
				AnnounceShopItemDetailInfoContent.text = value;
			}
		}
	}
	
	/// <summary>
	/// 组件 AnnounceShopItemDetailInfoContent 的属性
	/// </summary>
	public int AnnounceShopItemDetailInfoContent_MsgId
	{
		get
		{
			if(null != AnnounceShopItemDetailInfoContent)
			{
				return AnnounceShopItemDetailInfoContent.MsgId;
			}
			// Returns 0 when no label is available.
			return 0;
		}
		set
		{
			if(null != AnnounceShopItemDetailInfoContent)
			{
				AnnounceShopItemDetailInfoContent.MsgId = value;
			}
		}
	}
	
	/// <summary>
	/// 组件 AnnounceShopItemDetailInfoTemplate 的属性
	/// </summary>
	public bool AnnounceShopItemDetailInfoTemplate_Active
	{
		get
		{
			if(null != AnnounceShopItemDetailInfoTemplate)
			{
				return AnnounceShopItemDetailInfoTemplate.activeSelf;
			}
			return false;
		}
		set
		{
			if(null != AnnounceShopItemDetailInfoTemplate)
			{
				AnnounceShopItemDetailInfoTemplate.SetActive(value);
			}
		}
	}
	
	/// <summary>
	/// 组件 shopItemDetailInfo_ItemContent 的属性
	/// </summary>
	public bool shopItemDetailInfo_ItemContent_Active
	{
		get
		{
			if(null != shopItemDetailInfo_ItemContent)
			{
				return shopItemDetailInfo_ItemContent.gameObject.activeSelf;
			}
			return false;
		}
		set
		{
			if(null != shopItemDetailInfo_ItemContent)
			{
				shopItemDetailInfo_ItemContent.gameObject.SetActive(value);
			}
		}
	}
	
	/// <summary>
	/// 组件 shopItemDetailInfo_ItemContent 的属性
	/// </summary>
	public bool shopItemDetailInfo_ItemContent_enabled
	{
		get
		{
			if(shopItemDetailInfo_ItemContent!=null)
			{
				return shopItemDetailInfo_ItemContent.enabled;
			}
			return false;
			
		}
		set
		{
			if(null != shopItemDetailInfo_ItemContent)
			{
				// Toggles only the UIItemContent component and leaves its GameObject active.
				shopItemDetailInfo_ItemContent.enabled = value;
			}
		}
	}
	
}
