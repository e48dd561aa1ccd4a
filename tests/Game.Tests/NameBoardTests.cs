using System.Collections.Generic;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	// The players' name boards (the playername_uipkg prefab that the start's second data phase loads as
	// PlayerOverHeadBar.BarUIObject, cloned under the UI root for each dance player whose board is shown), in the dance
	// room answered from data/replies-rooms.json.
	public class NameBoardTests
	{
		// The name boards shown under the UI root, by the name on each.
		static Dictionary<string, Transform> Boards()
		{
			Dictionary<string, Transform> boards = new Dictionary<string, Transform>();
			foreach (Transform board in GameObject.Find(GUIDefines.UIDefines.UIRootPanelPath).transform)
			{
				if (board.name == "playername_uipkg" && board.gameObject.activeSelf)
				{
					boards[board.Find("Name2D/NameLabel").GetComponent<UILabel>().text] = board;
				}
			}
			return boards;
		}

		static GUIBase Opened(GUIDefines.UI_ASSET_ID id, string path)
		{
			GUIBase screen = null;
			Assert.True(FrameLoop.Run(() => Session.Find(screen = DynamicUI.GetInstance().GetUIBase(id), path) != null, 10f));
			FrameLoop.Step();
			return screen;
		}

		// The player's own room made from the room list's create form (MatchRoom.PlacePlayer shows each seated player's
		// board, low): the boards carry the two players' names, and only the leader's shows the owner tag. The test
		// leaves the room, once its screen stands, and the room list by the public screen's return, as RoomTests do.
		[Fact]
		public void DanceRoom_EachPlayerShowsANameBoard_TheLeadersWithTheOwnerTag()
		{
			Assert.True(Session.ToLobby("data/replies-rooms.json") || Session.InLobby(30f));
			Session.Click(Session.Find(DynamicUI.GetInstance().GameMainUI, "GameMainUI/Buildings/DanceRoomList").gameObject);
			GUIBase list = Opened(GUIDefines.UI_ASSET_ID.ROOMLIST, "Main/CreateRoomBtn");
			Session.Press(Session.Find(list, "Main/CreateRoomBtn").gameObject);
			GUIBase form = Opened(GUIDefines.UI_ASSET_ID.CreateRoomUI, "Main/OK");
			Session.Press(Session.Find(form, "Main/OK").gameObject);
			Assert.True(FrameLoop.Run(() => Boards().Count == 2, 10f));

			Dictionary<string, Transform> boards = Boards();
			Assert.Equal(new SortedSet<string> { "Dancer", "Mika" }, new SortedSet<string>(boards.Keys));
			Assert.True(boards["Dancer"].Find("Name2D").gameObject.activeSelf);
			Assert.True(boards["Dancer"].Find("Name2D/OwnerTag").gameObject.activeSelf);
			Assert.False(boards["Mika"].Find("Name2D/OwnerTag").gameObject.activeSelf);

			Opened(GUIDefines.UI_ASSET_ID.MatchRoom, "Main/Top/RoomName");
			Session.PublicReturn();
			Assert.True(FrameLoop.Run(() => RoomListMgrNew.Instance.IsShowRoomListUI(), 5f));
			Session.PublicReturn();
			// The lobby left under the room list is already up, so the test waits for the list to close (a frame on).
			Assert.True(FrameLoop.Run(() => !RoomListMgrNew.Instance.IsShowRoomListUI(), 5f));
			Session.InLobby(10f);
		}
	}
}
