/*
 * Forwards room-list clicks to RoomListMgrNew, SweetChurchMgr, EventMgr and other singletons.
 * Per-button data (filter, channel, name id, room info) sits in public fields on each instance.
 * The static OnReturn is the handler that InviteRoomEvent.OnReturn registers with PublicUIMgr.
 */
using UnityEngine;
using System.Runtime.CompilerServices;

public class RoomListEvent : MonoBehaviour
{
    /// <summary>
    /// Defaults to Max, which OnSelectRoomFilter passes on unchanged if no filter was set on the
    /// button.
    /// </summary>
    public RoomListMgrNew.ERoomFilter RoomFilter = RoomListMgrNew.ERoomFilter.Max;
    public IxbeLix.RoomChannel RoomChannel;
    public int KeyNameID;
    public IxbeLix.DanceRoomInfo InfoRoom;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public RoomListEvent()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    static public void OnReturn()
    {
        RoomListMgrNew.Instance.Return();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnJoinIDRoom()
    {
        RoomListMgrNew.Instance.JoinInputRoom();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnJoinRoom()
    {
        RoomListMgrNew.Instance.RandJoinRoom();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnCreateRoom()
    {
        RoomListMgrNew.Instance.CreateRoom(0);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnCreateWeddingRoom()
    {
        SweetChurchMgr.instance.send_ApplyWedding();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnClickRoom()
    {
        // Each room entry carries its own component, so the click joins the room stored in that
        // entry's InfoRoom.
        RoomListMgrNew.Instance.JoinRoom(InfoRoom);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnRefresh()
    {
        // The list is not reloaded here; the refresh is left to listeners of RoomList_RefreshList,
        // which receive true.
        EventMgr.Instance.FireEvent(EEventType.RoomList_RefreshList, true);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnServerChannel()
    {
        // The server channel button only shows the ServerRoomNotOpen tip and never switches
        // channel.
        MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.ServerRoomNotOpen);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnSelectRoomChannel()
    {
        // Changing channel always resets the right-hand filter to All.
        RoomListMgrNew.Instance.ChangeRoomChannel(RoomChannel, RoomListMgrNew.ERoomFilter.All);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnSelectRoomFilter()
    {
        RoomListMgrNew.Instance.ChangeRightSubTab(RoomFilter, KeyNameID);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnGotoTourBtn()
    {
        GUITourRaid.OpenTourRaidUI();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnGotoAnnounceBtn()
    {
        // The announce panel opens only once it is unlocked; otherwise the click is ignored.
        if (AnnounceManager.getInstance().AnnonceIsUnLock())
        {
            AnnounceManager.getInstance().open();
        }
    }
}
