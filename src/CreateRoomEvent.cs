/*
 * Click handlers for the room-creation panel, each forwarding to the RoomListMgrNew singleton,
 * which holds the CreateRoomData being edited.
 */
using UnityEngine;

public class CreateRoomEvent : MonoBehaviour {
	public IxbeLix.RoomChannel RoomChannel;
	void OnClickRoomChannel()
	{
		RoomListMgrNew.Instance.VisiableCreateRoomChannel();
	}
	void OnSelectRoomChannel()
	{
		RoomListMgrNew.Instance.SelectCreateRoomChannel(this.RoomChannel);
		RoomListMgrNew.Instance.VisiableCreateRoomChannel();
	}
	void OnRandPwd()
	{
		RoomListMgrNew.Instance.SwitchRoomPassword(true,true);
	}
	void OnLockSwitch()
	{
		// LockState 1 counts as locked, so the inverted flag is passed, with false as the second
		// argument where OnRandPwd passes true.
		bool bFlag = RoomListMgrNew.Instance.CreateRoomData.LockState == 1;
		RoomListMgrNew.Instance.SwitchRoomPassword(!bFlag,false);
	}
	void OnWatchSwitch()
	{
		bool bFlag = RoomListMgrNew.Instance.CreateRoomData.IsWatch;
		RoomListMgrNew.Instance.CreateRoomData.IsWatch = !bFlag;
	}
	void OnClose()
	{
		RoomListMgrNew.Instance.CloseCreateRoomUI();
	}
	void OnOK()
	{
		RoomListMgrNew.Instance.SureCreateRoom();
	}
}
