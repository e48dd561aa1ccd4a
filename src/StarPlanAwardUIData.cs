/*
 * Binds named UI components found under a prefab root to typed properties, then fills them from
 * item or numeric prizes. Init scans every UIProgramData beneath the root, including inactive
 * ones, and stores each export whose VariableName matches one of four fixed names. Each property
 * falls back to DefaultUIData.GetDefaultObject while its field is null, so callers can read it
 * before Init or when nothing matched. The bool wrappers toggle activity and enablement through
 * those properties. The Update methods write a prize into the bound components, and Delete
 * destroys the bound root object.
 */
using System;
using UnityEngine;

/// <summary>
/// 注意！
/// 本代码文件有工具生成，请不要手动添加和修改代码
/// 如果添加和修改代码，添加的代码和属性会丢失
/// </summary>
public class StarPlanAwardUIData
{
    /// <summary>
    /// 道具内容（ItemCopy）
    /// </summary>
    private string ItemCopyItemContent_Name = "ItemContent";
    /// <summary>
    /// Stays null until Init finds an export named ItemCopyItemContent_Name whose component casts
    /// to UIItemContent.
    /// </summary>
    private UIItemContent _ItemCopyItemContent;
    public UIItemContent ItemCopyItemContent
    {
        get
        {
            // Unity's overloaded == also treats a destroyed component as null here, so a destroyed
            // binding falls back to the default object.
            if (null == _ItemCopyItemContent)
            {
                _ItemCopyItemContent = DefaultUIData.GetDefaultObject<UIItemContent>();
            }
            return _ItemCopyItemContent;
        }
    }

    /// <summary>
    /// 数值奖励文字和显示隐藏（ItemCopy）
    /// </summary>
    private string ItemCopyMonoHide_Name = "MonoHide";
    private MonoToScriptNoParamEvent _ItemCopyMonoHide;
    public MonoToScriptNoParamEvent ItemCopyMonoHide
    {
        get
        {
            if (null == _ItemCopyMonoHide)
            {
                _ItemCopyMonoHide = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
            }
            return _ItemCopyMonoHide;
        }
    }

    /// <summary>
    /// 物品奖励文字和显示隐藏（ItemCopy）
    /// </summary>
    private string ItemCopyMonoShow_Name = "MonoShow";
    private MonoToScriptParam1Event _ItemCopyMonoShow;
    public MonoToScriptParam1Event ItemCopyMonoShow
    {
        get
        {
            if (null == _ItemCopyMonoShow)
            {
                _ItemCopyMonoShow = DefaultUIData.GetDefaultObject<MonoToScriptParam1Event>();
            }
            return _ItemCopyMonoShow;
        }
    }

    /// <summary>
    /// 道具内容（ItemCopy）
    /// </summary>
    private string ItemCopyObj_Name = "ItemCopy_Root";
    private GameObject _ItemCopyObj;
    public GameObject ItemCopyObj
    {
        get
        {
            if (null == _ItemCopyObj)
            {
                // After Delete destroys the bound object, Unity reports it as null, so the next
                // read returns the default object instead.
                _ItemCopyObj = DefaultUIData.GetDefaultObject();
            }
            return _ItemCopyObj;
        }
    }

    #region //js脚本调用变量

    /// <summary>
    /// 道具内容（ItemCopy）
    /// </summary>
    public bool ItemCopyItemContent_Active
    {
        get
        {
            // Returns false whenever the component reference is null; otherwise it reports the
            // GameObject's own active flag, not whether it is visible in the hierarchy.
            return null != ItemCopyItemContent && ItemCopyItemContent.gameObject.activeSelf;
        }
        set
        {
            // A null component makes the setter a silent no-op.
            if (null != ItemCopyItemContent)
            {
                ItemCopyItemContent.gameObject.SetActive(value);
            }
        }
    }

    public bool ItemCopyItemContent_enabled
    {
        get
        {
            return null != ItemCopyItemContent && ItemCopyItemContent.enabled;
        }
        set
        {
            if (null != ItemCopyItemContent)
            {
                ItemCopyItemContent.enabled = value;
            }
        }
    }
    /// <summary>
    /// 数值奖励文字和显示隐藏（ItemCopy）
    /// </summary>
    public bool ItemCopyMonoHide_Active
    {
        get
        {
            return null != ItemCopyMonoHide && ItemCopyMonoHide.gameObject.activeSelf;
        }
        set
        {
            if (null != ItemCopyMonoHide)
            {
                ItemCopyMonoHide.gameObject.SetActive(value);
            }
        }
    }

    public bool ItemCopyMonoHide_enabled
    {
        get
        {
            return null != ItemCopyMonoHide && ItemCopyMonoHide.enabled;
        }
        set
        {
            if (null != ItemCopyMonoHide)
            {
                ItemCopyMonoHide.enabled = value;
            }
        }
    }
    /// <summary>
    /// 物品奖励文字和显示隐藏（ItemCopy）
    /// </summary>
    public bool ItemCopyMonoShow_Active
    {
        get
        {
            return null != ItemCopyMonoShow && ItemCopyMonoShow.gameObject.activeSelf;
        }
        set
        {
            if (null != ItemCopyMonoShow)
            {
                ItemCopyMonoShow.gameObject.SetActive(value);
            }
        }
    }

    public bool ItemCopyMonoShow_enabled
    {
        get
        {
            return null != ItemCopyMonoShow && ItemCopyMonoShow.enabled;
        }
        set
        {
            if (null != ItemCopyMonoShow)
            {
                ItemCopyMonoShow.enabled = value;
            }
        }
    }
    /// <summary>
    /// 道具内容（ItemCopy）
    /// </summary>
    public bool ItemCopyObj_Active
    {
        get
        {
            return null != ItemCopyObj && ItemCopyObj.activeSelf;
        }
        set
        {
            if (null != ItemCopyObj)
            {
                ItemCopyObj.SetActive(value);
            }
        }
    }
    #endregion 

	/// <summary>
    /// 初始化ui
    /// </summary>
    /// <param name="InRoot"></param>
	public void Init( GameObject InRoot )
	{
		if( null == InRoot )
		{
			return ;
		}
		InRoot.SetActive(true);
		// Passing true includes components on inactive children, so exports under hidden
		// sub-objects are still bound.
		UIProgramData[] mControlData = InRoot.GetComponentsInChildren<UIProgramData>(true);
		// If the root holds no UIProgramData, every field keeps its previous value.
		if( null == mControlData || mControlData.Length < 1)
		{
			return ;
		}
		for (int i = 0; i < mControlData.Length; i++) 
		{
			UIProgramData mData = mControlData[i];
			if(mData.ExportData != null && mData.ExportData.Length > 0)
			{
                for (int j = 0; j < mData.ExportData.Length; j++)
                    {
                        UIExportData mExportData = mData.ExportData[j];
                        if (null == mExportData)
                        {
                            continue;
                        }
                        // Names are compared exactly and case-sensitively; if two exports share a
                        // name, the later one in scan order overwrites the earlier.
                        if (ItemCopyItemContent_Name == mExportData.VariableName)
                    {
                        // The as cast yields null when the exported component has another type,
                        // which leaves the property on its fallback.
                        _ItemCopyItemContent = mExportData.UIComponent as UIItemContent;
                        continue;
                    }
                    if (ItemCopyMonoHide_Name == mExportData.VariableName)
                    {
                        _ItemCopyMonoHide = mExportData.UIComponent as MonoToScriptNoParamEvent;
                        continue;
                    }
                    if (ItemCopyMonoShow_Name == mExportData.VariableName)
                    {
                        _ItemCopyMonoShow = mExportData.UIComponent as MonoToScriptParam1Event;
                        continue;
                    }
                    if (ItemCopyObj_Name == mExportData.VariableName)
                    {
                        // The root object is the GameObject carrying the UIProgramData, not the
                        // export's UIComponent.
                        _ItemCopyObj = mData.gameObject;
                        continue;
                    }
				}
			}
		}
	}

	/// <summary>
	/// 删除ui
	/// </summary>
	public void Delete()
	{
        // The comparison keeps the object returned by GetDefaultObject from being destroyed when
        // nothing was bound.
        if (null != ItemCopyObj && DefaultUIData.GetDefaultObject() != ItemCopyObj)
            {
                GameObject.DestroyImmediate(ItemCopyObj);
            }
	}
    public void UpdateItemPrize( IxbeLix.ItemPrize mItemPrize )
    {
        // The count is shown with an x prefix, so a Count of 5 becomes "x5"; a null prize throws
        // on the ItemId access.
        ItemCopyItemContent.Init( mItemPrize.ItemId,"x" + mItemPrize.Count,IxbeLix.PrizeTypeBase.ITEMPRIZE  );
        // Both event components receive the same prize object.
        ItemCopyMonoShow.SetProgramParam1( mItemPrize );
        ItemCopyMonoHide.SetProgramParam1( mItemPrize );
    }
    public void UpdateNumberPrize( IxbeLix.NumberPrize mNumberPrize )
    {
        // A numeric prize has no item id of its own, so its Numbertype is mapped to one before
        // display.
        int itemid = GlobalFunction.GetMoneyItemId( mNumberPrize.Numbertype );
        // The display is initialised as ITEMPRIZE for numeric prizes too, so both prize kinds
        // render through the same item path.
        ItemCopyItemContent.Init( itemid,"x" + mNumberPrize.Count, IxbeLix.PrizeTypeBase.ITEMPRIZE  );
        ItemCopyMonoShow.SetProgramParam1( mNumberPrize );
        ItemCopyMonoHide.SetProgramParam1( mNumberPrize );
    }
}
