using System.Collections;
using System.Reflection;
using System.Text.RegularExpressions;
using IxbeLix;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	// Jobs 82 to 86 in the plaza (the ground room), the server answering from data/replies-plaza.json.
	public class PlazaTests : System.IDisposable
	{
		// Each test leaves the plaza by its exit (CS_EXIT_ROOM), so that no ground room stands for the next.
		public void Dispose()
		{
			if (GroundRoom.GetInstance().IsInGroundRoom())
			{
				GroundRoom.GetInstance().ClickExitGroundRoom();
			}
		}

		// The plaza as the plaza list's join sends it (CS_JOIN_DANCE_ROOM on the ground channel, 5): the server's
		// SC_JOIN_DANCE_ROOM of a ground room (room type 4) puts the player in it and opens its screen.
		static GroundRoom InPlaza(int roomId = 7)
		{
			Assert.True(Session.ToLobby("data/replies-plaza.json"));
			GroundRoom room = GroundRoom.GetInstance();
			int sent = Session.ServerLogCount("recv CS_JOIN_DANCE_ROOM { 1:" + roomId + " ");
			// The game takes one join each 2 s.
			FrameLoop.Run(() => false, 2.1f);
			HotSpringListMgr.GetInstance().Send_JoinRoomMsg(roomId, "");
			Assert.True(FrameLoop.Run(() => Session.ServerLogCount("recv CS_JOIN_DANCE_ROOM { 1:" + roomId + " 2:\"\" 3:5 }") > sent, 5f));
			Assert.True(FrameLoop.Run(() => room.IsInGroundRoom() && room.GetRoomId() == roomId
				&& DynamicUI.GetInstance().GroundRoomUI != null && DynamicUI.GetInstance().GroundRoomUI.IsLoaded(), 10f));
			return room;
		}

		// Job 82: in the plaza the room takes its name from the publicroom table and its members from the join; a
		// member's area change (SC_UPDATE_GROUND_AREA) takes her into the hot spring. The leader's lock button
		// (its handler) sends a four-digit password (CS_DANCE_ROOM_LOCK_OPER) and the server's lock state locks the room; the
		// action list (CS_REQ_GROUND_ACTION_OPEN_INFO) marks the wave locked, its unlock (CS_REQ_UNLOCK_ACTION)
		// opens it with a tip; a firework (CS_REQ_LIGHT_FIRE_WORKS) is announced with the lighter's name.
		[Fact]
		public void Plaza_EnterLockActionsAndFireworks()
		{
			GroundRoom room = InPlaza();
			GUIGroundRoom screen = DynamicUI.GetInstance().GroundRoomUI;
			Assert.Equal("Sunny Plaza", room.GetRoomName());
			Assert.Equal(2, room.GetPlayerCount());
			Assert.True(room.IsSelfLeader());
			Assert.True(FrameLoop.Run(() => room.GetRoomPlayerInfo(20002).GetPlayerStatus() == GroundPlayerStatus.HotSpring, 5f));
			Assert.Equal(GroundPlayerStatus.Free, room.GetRoomPlayerInfo(10001).GetPlayerStatus());

			Assert.False(room.IsRoomLocked());
			typeof(GUIGroundRoom).GetMethod("OnClickRoomPassword", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(screen, new object[] { null });
			Assert.True(Session.ServerLogged("recv CS_DANCE_ROOM_LOCK_OPER { 1:\""));
			Assert.Matches(new Regex("recv CS_DANCE_ROOM_LOCK_OPER \\{ 1:\"[1-9][0-9]{3}\" \\}"), Session.ServerLog);
			Assert.True(FrameLoop.Run(() => room.IsRoomLocked(), 5f));
			Assert.Equal("1234", room.GetRoomPassword());

			room.Send_ReqGroundActionOpenInfo();
			Assert.True(Session.ServerLogged("recv CS_REQ_GROUND_ACTION_OPEN_INFO"));
			Assert.True(Session.ServerLogged("send SC_UPDATE_GROUND_ACTION_INFO"));
			FrameLoop.Run(() => false, 0.3f);
			Assert.False(room.IsActionUnlock(1));
			room.Send_CSReqUnlockAction(1);
			Assert.True(Session.ServerLogged("recv CS_REQ_UNLOCK_ACTION { 1:1 }"));
			Assert.True(FrameLoop.Run(() => room.IsActionUnlock(1), 5f));
			Assert.True(Session.TipShown("Action Wave unlocked."));

			room.Send_CSReqLightFireWorks(3, 1);
			Assert.True(Session.ServerLogged("recv CS_REQ_LIGHT_FIRE_WORKS { 1:1 2:3 }"));
			Assert.True(FrameLoop.Run(() => Session.TipShown("Dancer lit Golden Rain!"), 5f));
		}

		// Job 83: the plaza's song queue comes with the join (Mika's song, instance 501); the player's song choice
		// (CS_ADD_GROUND_MUSIC) is queued behind it with a tip, and topping it (CS_TOP_GROUND_MUSIC) puts it first:
		// the queue is ordered by status, then top count, then instance id.
		[Fact]
		public void Plaza_Jukebox_AddAndTopASong()
		{
			GroundRoom room = InPlaza();
			Assert.Equal(new long[] { 501 }, QueuedSongs(room));

			room.Send_CSAddGroundMusic(1, 10001);

			Assert.True(Session.ServerLogged("recv CS_ADD_GROUND_MUSIC { 1:1 2:10001 }"));
			Assert.True(FrameLoop.Run(() => QueuedSongs(room).Length == 2, 5f));
			Assert.Equal(new long[] { 501, 502 }, QueuedSongs(room));
			Assert.True(Session.TipShown("Your song joins the queue."));

			room.Send_CSTopGroundMusic(502);

			Assert.True(Session.ServerLogged("recv CS_TOP_GROUND_MUSIC { 1:502 }"));
			Assert.True(FrameLoop.Run(() => QueuedSongs(room)[0] == 502, 5f));
			Assert.Equal(1, room.GetChoosedSong(502).TopNum);
		}

		static long[] QueuedSongs(GroundRoom room)
		{
			return room.GetChoosedSongList().MusicList.ConvertAll(song => song.MusiceInstanceId).ToArray();
		}

		// Job 86: the plaza's treasure boxes as the server broadcasts them on entering (boxes at positions 0, 1
		// and 2): the box at 1 is taken away, the one at 2 has finished its opening, and the one at 0 is opened:
		// it stays open for the box table's disappear time (4 s), then goes.
		[Fact]
		public void Plaza_TreasureBoxes_RefreshOpenAndVanish()
		{
			GroundRoom room = InPlaza(9);
			IDictionary chests = (IDictionary)typeof(GroundRoom).GetField("m_dictChest", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(room);
			FieldInfo opened = typeof(GroundRoomChest).GetField("m_bOpened", BindingFlags.NonPublic | BindingFlags.Instance);

			Assert.True(FrameLoop.Run(() => chests.Count == 1 && chests.Contains(0) && (bool)opened.GetValue(chests[0]), 3f));
			Assert.True(FrameLoop.Run(() => chests.Count == 0, 6f));
		}

		// Job 85: in a plaza where Mika invites the player to ride together (SC_BE_INVITED_RIDE_TOGETHER), the
		// invitation box's OK accepts (CS_RESP_INVITE_RIDE_TOGETHER) and the server's ride info seats the player
		// on her mount; getting off (CS_REQ_EXIT_RIDE_STATUS, not a kick) is told with the player's name and
		// empties her mount.
		[Fact]
		public void Plaza_RideTogether_AcceptAndGetOff()
		{
			GroundRoom room = InPlaza(10);
			GUIMessageBox box = null;
			Assert.True(FrameLoop.Run(() => (box = DynamicUI.GetInstance().MessageBoxUI) != null && box.GetUIObject() != null && box.GetUIObject().activeSelf, 5f));

			Session.Click(box.GetUIObject().transform.Find("Main/OKBtn").gameObject);

			Assert.True(Session.ServerLogged("recv CS_RESP_INVITE_RIDE_TOGETHER { 1:20002 2:True }"));
			Assert.True(FrameLoop.Run(() => room.GetRoomMemberInfo(20002).RidePartnerCharIds != null && room.GetRoomMemberInfo(20002).RidePartnerCharIds.Contains(10001), 5f));

			room.Send_CSReqExitRideStatus(true);

			Assert.True(Session.ServerLogged("recv CS_REQ_EXIT_RIDE_STATUS { 1:10001 2:False }"));
			Assert.True(FrameLoop.Run(() => room.GetRoomMemberInfo(20002).RidePartnerCharIds.Count == 0, 5f));
			Assert.True(Session.TipShown("Dancer got off the ride."));
		}

		// Job 84: in a plaza where Mika invites the player to rock-paper-scissors (SC_BE_INVITED_FINGER_GUESS), the
		// invitation box's OK answers (CS_RESP_INVITE_FINGER_GUESS) and the server's start opens the game on the
		// plaza screen; her second invitation, come while the game runs, is refused unasked. The scissors button
		// (GUIGroundRoom.OnChoiceFinger) is sent when the countdown ends (CS_FINGER_GUESS_CHOICE), and the screen
		// shows the server's result: a win, her cloth beside the player's scissors, and its 30 exp.
		[Fact]
		public void Plaza_FingerGuess_AnswerChooseAndWin()
		{
			GroundRoom room = InPlaza(11);
			GUIGroundRoom screen = DynamicUI.GetInstance().GroundRoomUI;
			GUIMessageBox box = null;
			// The plaza screen stands (its events registered) before the player answers.
			Assert.True(FrameLoop.Run(() => screen.IsCreate(), 5f));
			Assert.True(FrameLoop.Run(() => (box = DynamicUI.GetInstance().MessageBoxUI) != null && box.GetUIObject() != null && box.GetUIObject().activeSelf, 5f));

			Session.Click(box.GetUIObject().transform.Find("Main/OKBtn").gameObject);

			Assert.True(Session.ServerLogged("recv CS_RESP_INVITE_FINGER_GUESS { 1:20002 2:True }"));
			Assert.True(Session.ServerLogged("recv CS_RESP_INVITE_FINGER_GUESS { 1:20002 2:False }"));
			Assert.True(FrameLoop.Run(() => Session.Find(screen, "Main/Morra").gameObject.activeSelf, 5f));
			Assert.Equal(GroundActionStatus.FingerGuess, room.GetRoomPlayerInfo(10001).GetActionStatus());
			UILabel countdown = Session.Find(screen, "Main/Morra/Countdown").GetComponent<UILabel>();
			Assert.True(FrameLoop.Run(() => countdown.gameObject.activeSelf && countdown.text == "5", 12f));

			Session.Click(Session.Find(screen, "Main/Morra/Fingers/Scissors").gameObject);

			Assert.True(Session.ServerLogged("recv CS_FINGER_GUESS_CHOICE { 1:1 }", 8f));
			GameObject win = Session.Find(screen, "Main/Morra/Result/Win").gameObject;
			Assert.True(FrameLoop.Run(() => win.activeInHierarchy, 15f));
			Assert.False(Session.Find(screen, "Main/Morra/Result/Lose").gameObject.activeSelf);
			Assert.Equal("CommonButtons03:jiandao", Session.Find(screen, "Main/Morra/ActionGroup/Self").GetComponent<UISprite>().spriteName);
			Assert.Equal("CommonButtons03:bu", Session.Find(screen, "Main/Morra/ActionGroup/Other").GetComponent<UISprite>().spriteName);
			UILabel exp = win.transform.Find("Exp").GetComponent<UILabel>();
			Assert.True(FrameLoop.Run(() => exp.text == "30", 2f));
		}
	}
}
