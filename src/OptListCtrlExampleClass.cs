using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// easy, just implement following three class
/// </summary>

//data class
public class OptDataItemExample : OptListCtrl.OptListItem
{
    /// <summary>
    /// The id doubles as the UniqueId the list control uses to tell items apart, so two items must
    /// never share a charId.
    /// </summary>
    public long charId;
    public string name = string.Empty;
    public long UniqueId
    {
        get
        {
            return charId;
        }
    }
}

//item display class
public class OptSummaryExample : OptListCtrl.OptListSummary
{
    private OptDataItemExample data = null;

    private UILabel txtName;//store UILabel object here

    public override long UniqueId
    {
        get
        {
            // Throws until OnLoadData's data has been stored here, so UniqueId must not be read
            // before an item is bound.
            return data.UniqueId;
        }
    }

    public override void OnSelectItem(bool select)
    {
        
    }

    public override void OnClick()
    {
        
    }
    
    public override void OnLoadData(OptListCtrl.OptListItem item)
    {
        // The cast throws if the list is fed any other OptListItem type.
        OptDataItemExample dataItem = (OptDataItemExample)item;
        data = dataItem;
        txtName.text = dataItem.name+"example";
    }
}

//your panel, implement your driver logic here
public class YourPanelExample : MonoBehaviour
{
    private OptListCtrl optListCtrl = null;

    void Awake()
    {
        optListCtrl = gameObject.GetComponent<OptListCtrl>();
    }

    //data load from somewhere, refresh display here
    public void RefreshItemExample(List<OptDataItemExample> listData)
    {
        // The list control takes base-class items, so each example item is upcast without copying.
        List<OptListCtrl.OptListItem> dataList = listData.ConvertAll<OptListCtrl.OptListItem>(data => data);
        optListCtrl.UpdateItemList(dataList,false);
    }
}
