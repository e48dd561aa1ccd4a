/*
 * Handlers for the room-creation dialog. OnClose destroys the UI asset CreateRoomUI through
 * DynamicUI, and the two switch handlers receive a toggle's bool state but take no action on it.
 */
using UnityEngine;
using System.Runtime.CompilerServices;

public class RoomInstallUIEvent : MonoBehaviour
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public RoomInstallUIEvent()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnClose()
    {
        DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.CreateRoomUI);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnRand()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnLockSwitch(bool bSwitch)
    {

    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnWatchSwitch(bool bSwitch)
    {

    }
}
