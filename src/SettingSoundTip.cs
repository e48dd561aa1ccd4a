/*
 * When pressed down (not on release), sets the settings panel's title and info text to the sound
 * entries.
 */
using UnityEngine;

public class SettingSoundTip : MonoBehaviour
{
    void OnPress(bool isPressed)
    {
        if (isPressed)
        {
            SysSettingsLogic.Instance.SetTitle(MESSAGE_ID.SOUND_TITLE);
            SysSettingsLogic.Instance.SetInfo(MESSAGE_ID.SOUND_INFO);
        }
    }
}
