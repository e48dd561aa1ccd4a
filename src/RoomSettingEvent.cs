/*
 * Holds the button handlers for the room stage settings panel. Closing destroys the
 * RoomStageSelect UI. The random, OK and password-switch presses each fire a RoomSetting event
 * with a null payload through EventMgr.
 */
using UnityEngine;
using Thrift.Protocol;
using System.Runtime.CompilerServices;

public class RoomSettingEvent : MonoBehaviour {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public RoomSettingEvent()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnClose()
    {
        DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.RoomStageSelect);
    }

    // Rand
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnRand()
    {
        EventMgr.Instance.FireEvent(EEventType.RoomSetting_Rand, null);
    }

    // OK
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnOK()
    {
        EventMgr.Instance.FireEvent(EEventType.RoomSetting_OK, null);
    }

    // Switch
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnSwitchPwd()
    {
        // Only fires the event; no password state is changed here.
        EventMgr.Instance.FireEvent(EEventType.RoomSetting_Switch, null);
    }
}
