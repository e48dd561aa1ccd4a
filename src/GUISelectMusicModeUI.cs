/*
 * Sets the music mode to the dynamic dance mode when the main UI starts, and places the background
 * at depth 20000.
 */
using UnityEngine;

public class GUISelectMusicModeUI : GUIBase
{
    public override void OnInitMainUI()
    {
        SelectMuscMgr.Instance.MusicMode = EDanceMode.DANCE_MODE_DYNAMIC;
    }

    public override void OnDestroyUI()
    {

    }
    public override Vector3 showBackgroundPos
    {
        get
        {
            return new Vector3(0, 0, 20000);
        }
    }
}
