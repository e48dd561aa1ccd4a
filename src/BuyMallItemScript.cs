/*
 * Button handlers for the shop purchase popup, each passing on to the shared DynamicUI manager or
 * the GUIBuyshopItem panel. Close destroys the popup, and buy calls the panel's static SendBuy.
 * The three renew handlers set a week, month or forever validity period on the open panel, and do
 * nothing when that panel isn't open. Immediate buy copies the cart's selected item and the Mall
 * buy type into the panel's static fields, then creates the popup as a child.
 */
using UnityEngine;

public class BuyMallItemScript : MonoBehaviour {
    void OnClose() {
        DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.ShopBuyItem);
    } 

    void OnBuy() {
        GUIBuyshopItem.SendBuy();
    }

    void OnClickRenew7() {
        var itemComponent = DynamicUI.GetInstance().GetUIBase<GUIBuyshopItem>(GUIDefines.UI_ASSET_ID.ShopBuyItem);
        if (itemComponent != null) {
            itemComponent.SelectBuyType(IxbeLix.EValidTimeType.WEEK);
        }
    }

    void OnClickRenew30() {
        var itemComponent = DynamicUI.GetInstance().GetUIBase<GUIBuyshopItem>(GUIDefines.UI_ASSET_ID.ShopBuyItem);
        if (itemComponent != null) {
            itemComponent.SelectBuyType(IxbeLix.EValidTimeType.MONTH);
        }
    }

    void OnClickRenewForever() {
        var itemComponent = DynamicUI.GetInstance().GetUIBase<GUIBuyshopItem>(GUIDefines.UI_ASSET_ID.ShopBuyItem);
        if (itemComponent != null) {
            itemComponent.SelectBuyType(IxbeLix.EValidTimeType.FOREVER);
        }
    }

    void OnBuyImm() {
        GUIBuyshopItem.BuyItem = ShoppingCart.Instance.SelectItem;
    
        GUIBuyshopItem.ShowBuyType = GUIBuyshopItem.BuyType.Mall;
        DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.ShopBuyItem, GUIBase.EUIShowType.PopChild);
    }
}
