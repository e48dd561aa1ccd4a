/*
 * Score-mall tip panel whose initialization, destroy and focus hooks all do nothing.
 */
using UnityEngine;

public class GUIScoreShopTip : GUIBase {

    // Use this for initialization
    public override void OnInitMainUI()
    {
    }

    public override void OnDestroyUI()
    {
    }

    public override void OnFocus(object obj)
    {
    }
}
