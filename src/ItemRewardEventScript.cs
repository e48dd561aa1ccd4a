/*
 * Closes the item reward dialog when its reward action fires.
 */
using UnityEngine;

public class ItemRewardEventScript : MonoBehaviour
{
    void OnReward()
    {
        DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.ItemReward);
    }
}
