using UnityEngine;

/// <summary>
/// Gui avatar detail.
/// </summary>
public class GUIAvatarDetail : GUIBase
{
    public override void OnInitMainUI()
    {
    }

    public override void OnDestroyUI()
    {
    }
}
