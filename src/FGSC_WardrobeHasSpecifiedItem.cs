/*
 * Guide start condition that passes when the bag holds at least one of an item whose id depends on
 * player sex: manParam for PlayerSex 0, womanParam otherwise.
 */
using UnityEngine;

/// <summary>
/// 衣柜拥有指定物品
/// </summary>
public class FGSC_WardrobeHasSpecifiedItem : IFunctionGuideStartCondition
{
    public bool IsCanOpen(int manParam, int womanParam)
    {
        if (PlayerControl.GetInstance().ControlPlayer == null)
            return false;

        int itemId = PlayerControl.GetInstance().ControlPlayer.PlayerSex == 0 ? manParam : womanParam;

        Item item = Bag.Instance.FindItem(itemId);
        if (item != null && item.Count > 0)
            return true;

        return false;
    }
}
