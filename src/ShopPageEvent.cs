/*
 * Unboxes the object as an int page count for the shop manager.
 */
using UnityEngine;

public class ShopPageEvent : MonoBehaviour
{
    private void MovePageCount(object inObj)
    {
        int count = (int)inObj;
        AnnounceShopManager.getInstance().UpdateShopPageIndex(count);
    }
}
