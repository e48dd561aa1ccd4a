/*
 * Button handlers for the OberverList UI: OnClose destroys that UI, and OnOK hands the member held
 * in m_Info to MatchRoom.Instance.SendInstallOfMsg.
 */
using UnityEngine;
using System.Runtime.CompilerServices;

public class OberverEvent : MonoBehaviour
{
    public IxbeLix.RoomMemberInfo m_Info;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public OberverEvent()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnClose()
    {
        DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.OberverList);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnOK()
    {
        MatchRoom.Instance.SendInstallOfMsg(m_Info);
    }
}
