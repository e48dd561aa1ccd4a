/*
 * Routes UI events from one shopping-cart row to the ShoppingCart singleton and to the open
 * GUIShoppingCart window. SetMallItem must be called before the delete and select handlers can act
 * on an item. Press handlers register TimeMgr callbacks that the matching release handlers
 * unregister. The count, input and duration handlers pass the row, which is the parent of this
 * object, to OnModifyCardItem along with a distinct numeric code.
 */
using UnityEngine;

public class ShoppingCartEvent : MonoBehaviour
{
    IxbeLix.MallItem mMallItem;
	void Start()
	{
		// Focus changes are wired only when a UIInput sits on the same object; without one,
		// OnInputFocus is not hooked up here.
		UIInput input = GetComponent<UIInput>();
		if(input!=null)
		{
            input.onFocus=OnInputFocus;
		}
	}

    public void SetMallItem(IxbeLix.MallItem pItem)
    {
        mMallItem = pItem;
    }

    private void OnCloseShoppingCart()
    {
        ShoppingCart.Instance.Reset(false);
    }

    private void OnDeleteShoppingCartItem()
    {
        // With no item assigned, the delete is ignored.
        if(null == mMallItem)
            return;
        ShoppingCart.Instance.DelItem(mMallItem.ItemId);
    }

    private void OnShoppingCartBuy()
    {
        ShoppingCart.Instance.ShoppingCartItemBuy();
    }

    private void OnSelect()
    {
        // SelectItem becomes null if SetMallItem was never called.
        ShoppingCart.Instance.SelectItem = mMallItem;
    }

    int addCountHnadle;
    int decCountHnadle;
    private void OnAddPress() 
    {
        // Keeps the handle returned by TimeMgr so that OnAddRelease can unregister exactly this
        // callback.
        addCountHnadle = TimeMgr.Instance.register(int.MaxValue, 0.2f, AddCountHandle, true);
    }

    private void OnAddRelease()
    {
        TimeMgr.Instance.unRegister(addCountHnadle);
    }

    private void AddCountHandle(object objParam)
    {
        OnAddCount();
    }
    private void OnDecPress()
    {
        // The handle is kept for OnDecRelease in the same way as for the add button.
        decCountHnadle = TimeMgr.Instance.register(int.MaxValue, 0.2f, DecCountHandle, true);
    }

    private void OnDecRelease()
    {
        TimeMgr.Instance.unRegister(decCountHnadle);
    }

    private void DecCountHandle(object objParam)
    {
        OnDecCount();
    }

    private void OnAddCount()
    {
        // When the cart window isn't open, GetUIBase gives null and the change is dropped; code 2
        // here and code 1 for decrease are how the window tells the two actions apart.
        GUIShoppingCart main = DynamicUI.GetInstance().GetUIBase<GUIShoppingCart>(GUIDefines.UI_ASSET_ID.SHOPPINGCART);
        if (null != main)
            main.OnModifyCardItem(gameObject.transform.parent.gameObject, 2);
    }

    private void OnDecCount()
    {
        GUIShoppingCart main = DynamicUI.GetInstance().GetUIBase<GUIShoppingCart>(GUIDefines.UI_ASSET_ID.SHOPPINGCART);
        if (null != main)
            main.OnModifyCardItem(gameObject.transform.parent.gameObject, 1);
    }

    private void OnInputChanged(object obj)
    {
        GUIShoppingCart main = DynamicUI.GetInstance().GetUIBase<GUIShoppingCart>(GUIDefines.UI_ASSET_ID.SHOPPINGCART);
        if (null != main)
            main.OnModifyCardItem(gameObject.transform.parent.gameObject, 6);
    }

    public void OnInputFocus(bool bIsSelect,string input)
    {
        // Acts only when focus is lost, so the window is told when the field is left, not when it
        // is entered.
        if (bIsSelect == true)
            return;
        GUIShoppingCart main = DynamicUI.GetInstance().GetUIBase<GUIShoppingCart>(GUIDefines.UI_ASSET_ID.SHOPPINGCART);
        if (null != main)
            main.OnModifyCardItem(gameObject.transform.parent.gameObject, 7);
    }

    private void OnSelectShortTime()
    {
        // The three duration handlers differ only in the code they pass: 3, 4 and 5.
        GUIShoppingCart main = DynamicUI.GetInstance().GetUIBase<GUIShoppingCart>(GUIDefines.UI_ASSET_ID.SHOPPINGCART);
        if (null != main)
            main.OnModifyCardItem(gameObject.transform.parent.gameObject, 3);
    }

    private void OnSelectMidTime()
    {  
        GUIShoppingCart main = DynamicUI.GetInstance().GetUIBase<GUIShoppingCart>(GUIDefines.UI_ASSET_ID.SHOPPINGCART);
        if (null != main)
            main.OnModifyCardItem(gameObject.transform.parent.gameObject, 4);
    }

    private void OnSelectLongTime()
    {
        GUIShoppingCart main = DynamicUI.GetInstance().GetUIBase<GUIShoppingCart>(GUIDefines.UI_ASSET_ID.SHOPPINGCART);
        if (null != main)
            main.OnModifyCardItem(gameObject.transform.parent.gameObject, 5);
    }

    private void OnAllGiftClick()
    {
        ShoppingCart.Instance.OpenSelectTargetPanel();
        // Tracking of the ShopGift consumption state happens only when the RALVILOR version check
        // holds, after the target panel has been opened.
        if (CommonDefines.IsRALVILORVersion())
        {
            RalvilorEventTrackMgr.Instance.SetConsumptionState(RalvilorEventTrackMgr.ConsumptionState.ShopGift);
        }
    }

    
}
