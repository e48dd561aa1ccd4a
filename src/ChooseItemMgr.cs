/*
 * Opens an item-choosing popup whenever a ChooseItemData event arrives. Init subscribes
 * ProcessorEventData to Frame's event system. Each event is stored as eventData, which the popup
 * reads through GetEventData. The UI is created only if it is not already open, and DestroyUI
 * closes it.
 */
using UnityEngine;
using System.Collections.Generic;
using IxbeLix;

public class ChooseItemData
{
    public delegate void CloseCallBack();
    public delegate void OkCallBack(ItemData data);

    public string title;
    public List<Item> items;
    public PrizeInfo prizeInfo;
    public OkCallBack okCB;
    public CloseCallBack closeCB;
}

public class ItemData
{
    public Item item;
    public NumberPrize numberInfo;
    public ItemPrize itemInfo;

    /// <summary>
    /// Prefers the item's table ID, falls back to the prize's item ID, and returns 0 when both are
    /// null.
    /// </summary>
    public int GetItemTemplateID()
    {
        if (item != null)
            return item.ItemTableID;
        else if (itemInfo != null)
            return itemInfo.ItemId;
        return 0;
    }
}

public class ChooseItemMgr : Sington<ChooseItemMgr>
{
    private ChooseItemData eventData;
    public ChooseItemData GetEventData { get { return eventData; } }

    public void Init()
    {
        Frame.Instance.RegisterEvent<ChooseItemData>(ProcessorEventData);
    }

    void ProcessorEventData(ChooseItemData obj)
    {
        // A null event is ignored and the previous data stays.
        if (obj == null) return;
        eventData = obj;
        OpenUI();
    }

    void OpenUI()
    {
        // If the popup is already open, only eventData is replaced and the UI is not rebuilt.
        if (DynamicUI.GetInstance().IsUICreated(GUIDefines.UI_ASSET_ID.ChooseItemUI) == false)
            DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.ChooseItemUI, GUIBase.EUIShowType.PopChild);
    }

    public void DestroyUI()
    {
        DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.ChooseItemUI);
    }
}
