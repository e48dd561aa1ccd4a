/*
 * A wardrobe cell with no bound item data; Init builds and fills its controls, and Destory removes
 * them.
 */
using IxbeLix;
using UnityEngine;
public class VipWardrobeItem : WardrobeItemBase
{
    public void Init(GameObject objItem,string strRoot,bool bUpShow)
    {
        InitCtrl(objItem,strRoot,bUpShow);
        SetInfo();
    }

    public override void Destory()
    {
		DestoryCtrl();
    }
}
