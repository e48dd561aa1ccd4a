/*
 * Declares a GUIBase screen whose initialize, destroy and focus overrides all do nothing.
 */
#region import

using UnityEngine;

#endregion

/// <summary>
/// 声望升级界面
/// </summary>
public class GUIPopilarLvUp : GUIBase
{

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
