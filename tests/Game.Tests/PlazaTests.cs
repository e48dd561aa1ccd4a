using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using IxbeLix;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	// The plaza (the ground room), the server answering from data/replies-plaza.json.
	[TestCaseOrderer("Game.Tests.DeclarationOrderer", "Game.Tests")]
	public class PlazaTests : System.IDisposable
	{
		// Each test leaves the plaza by its exit (CS_EXIT_ROOM) and waits for the lobby it returns to, so that no ground
		// room stands for the next.
		public void Dispose()
		{
			if (GroundRoom.GetInstance().IsInGroundRoom())
			{
				GroundRoom.GetInstance().ClickExitGroundRoom();
				Session.InLobby(10f);
			}
		}

		// The plaza as the player joins it: the lobby's plaza button opens the hot-spring list, and the room's row joins
		// it (CS_JOIN_DANCE_ROOM on the ground channel, 5): the server's SC_JOIN_DANCE_ROOM of a ground room (room type
		// 4) puts the player in it and opens its screen.
		static GroundRoom InPlaza(string name = "Sunny Plaza")
		{
			GUIBase list = OpenHotSpringList();
			GroundRoom room = GroundRoom.GetInstance();
			// The game takes one join each 2 s.
			FrameLoop.Run(() => false, 2.1f);
			Session.Press(Row(list, name).gameObject);
			Assert.True(FrameLoop.Run(() => room.IsInGroundRoom() && room.GetRoomName() == name
				&& DynamicUI.GetInstance().GroundRoomUI != null && DynamicUI.GetInstance().GroundRoomUI.IsLoaded(), 10f));
			return room;
		}

		// The walk: in the plaza, once its screen and stage stand, the player drags the view down to the ground (the stand-in
		// camera maps the screen without perspective) and taps the ground ahead: the tap sends the move from where she
		// stands to the point tapped (CS_CLICK_MOVE; a second tap within the click interval is dropped), she walks there
		// and her stop is sent from there (CS_STOP_MOVE). The server's answer moves Mika (SC_CLICK_MOVE, its
		// doubles) to its end, (3.5, 4.5). Her walk ends on the stage's fireworks point, whose use button asks for its
		// state (CS_ENTER_GROUND_ACTION_STATUS); the server's answer shows the fireworks bar: Golden Rain chosen shows
		// its price, and the fire button lights it (CS_REQ_LIGHT_FIRE_WORKS), announced with the lighter's name; a
		// second press within its cooldown sends nothing. The add from the jukebox's buttons: the queue comes with
		// the join (Mika's song, instance 501); the song list's choose button opens the choose panel, whose first channel
		// tab lists the music list's songs. OK with no song chosen is refused; a song's download button fetches it (its
		// tag goes), the song chosen and OK show the cost box, whose OK queues it (CS_ADD_GROUND_MUSIC, for no one
		// else): the queue shows the player's song behind Mika's. The plaza's stage (its fireworks point, the choose
		// panel's song lists) is set up when it loads, after the lobby's stage it replaces; this test comes first.
		[Fact]
		public void Plaza_WalkFireworksAndJukebox()
		{
			GroundRoom room = InPlaza();
			Assert.True(FrameLoop.Run(() => DynamicUI.GetInstance().GroundRoomUI.IsCreate() && StageMgr.Instance.StageObject != null && StageMgr.Instance.CurStage.ID == 1, 10f));

			Drag(new Vector3(640, 300, 0), new Vector3(640, 400, 0));
			Drag(new Vector3(640, 360, 0), new Vector3(640, 360, 0));
			Drag(new Vector3(600, 360, 0), new Vector3(600, 360, 0));

			Assert.True(Session.ServerLogged("recv CS_CLICK_MOVE"));
			Assert.Equal(1, Session.ServerLogCount("recv CS_CLICK_MOVE"));
			double[] move = Fields("CS_CLICK_MOVE");
			Assert.Equal(new double[] { 0, 0, 0, 0, 0 }, new double[] { move[0], move[1], move[2], move[3], move[4] });
			Assert.InRange(move[5], 1, 5);
			Assert.True(Session.ServerLogged("recv CS_STOP_MOVE"));
			double[] stop = Fields("CS_STOP_MOVE");
			Assert.InRange(stop[0], -0.01, 0.01);
			Assert.InRange(stop[2], move[5] - 0.2, move[5] + 0.2);
			Transform mika = room.GetRoomPlayer(20002).transform;
			Assert.True(FrameLoop.Run(() => Mathf.Abs(mika.position.x - 3.5f) < 0.2f && Mathf.Abs(mika.position.z - 4.5f) < 0.2f, 5f));

			GUIGroundRoom screen = DynamicUI.GetInstance().GroundRoomUI;
			GameObject bar = Session.Find(screen, "Main/Fireworks").gameObject;
			Assert.False(bar.activeSelf);
			GameObject use = Session.Find(screen, "Main/SceneAction/UseBtn").gameObject;
			Assert.True(use.activeSelf);
			Session.Press(use);
			Assert.True(Session.ServerLogged("recv CS_ENTER_GROUND_ACTION_STATUS { 1:11 2:1 "));
			Assert.True(FrameLoop.Run(() => bar.activeSelf, 5f));
			Assert.Equal(GroundActionStatus.FireWorksArea, room.GetRoomPlayerInfo(10001).GetActionStatus());
			List<Transform> fireworks = Session.Shown(screen, "Main/Fireworks/Grid");
			Assert.Single(fireworks);
			Session.Press(fireworks[0].Find("Icon").gameObject);
			Assert.Equal("100", Session.Find(screen, "Main/Fireworks/Money/Count").GetComponent<UILabel>().text);
			int lit = Session.ServerLogCount("recv CS_REQ_LIGHT_FIRE_WORKS");
			Session.Press(Session.Find(screen, "Main/Fireworks/FireBtn").gameObject);
			Assert.True(Session.ServerLogged("recv CS_REQ_LIGHT_FIRE_WORKS { 1:1 2:3 }"));
			Assert.True(FrameLoop.Run(() => Session.TipShown("Dancer lit Golden Rain!"), 5f));
			// A second light within the firework's cooldown (3 s) is not sent.
			Session.Press(Session.Find(screen, "Main/Fireworks/FireBtn").gameObject);
			Assert.Equal(lit + 1, Session.ServerLogCount("recv CS_REQ_LIGHT_FIRE_WORKS"));

			Session.Press(Session.Find(screen, "Main/SongBtn").gameObject);
			Assert.Equal(new List<string> { "Mika" }, Songs(screen, "Player/Name"));
			Session.Press(Session.Find(screen, "Main/SongList/ChooseBtn").gameObject);
			Assert.False(Session.Find(screen, "Main/SongList").gameObject.activeSelf);
			Assert.True(Session.Find(screen, "Main/ChooseSong").gameObject.activeSelf);
			Assert.Equal("Pick a song to play in the plaza.", Session.Find(screen, "Main/ChooseSong/PresentInfo").GetComponent<UILabel>().text);
			List<Transform> choices = null;
			Assert.True(FrameLoop.Run(() => (choices = Session.Shown(screen, "Main/ChooseSong/Panel/Grid")).Count == 2, 5f));
			Assert.Equal(new List<string> { "Locked Song", "Stand-in Song" }, choices.ConvertAll(song => song.Find("Name").GetComponent<UILabel>().text).OrderBy(name => name).ToList());

			int added = Session.ServerLogCount("recv CS_ADD_GROUND_MUSIC");
			Session.Press(Session.Find(screen, "Main/ChooseSong/OKBtn").gameObject);
			Assert.Equal("Choose a song first.", OpenBox("Main/TxtMode").transform.Find("Main/TxtMode/Label").GetComponent<UILabel>().text);
			Session.Click(DynamicUI.GetInstance().MessageBoxUI.GetUIObject().transform.Find("Main/OKBtn").gameObject);
			Assert.Equal(added, Session.ServerLogCount("recv CS_ADD_GROUND_MUSIC"));

			Transform choice = choices.Find(song => song.Find("Name").GetComponent<UILabel>().text == "Stand-in Song");
			Session.Press(choice.Find("DownloadBtn").gameObject);
			Assert.True(FrameLoop.Run(() => MusicMgr.Instance.IsExistMusic(1) && !choice.Find("DownloadBtn/Tag").gameObject.activeSelf, 10f));
			Session.Press(choice.gameObject);
			Session.Press(Session.Find(screen, "Main/ChooseSong/OKBtn").gameObject);
			GameObject box = OpenBox("Main/MoneyMode");
			Assert.Equal("Play Stand-in Song in the plaza?", box.transform.Find("Main/MoneyMode/Label").GetComponent<UILabel>().text);
			Assert.Equal("30", box.transform.Find("Main/MoneyMode/Count").GetComponent<UILabel>().text);
			Session.Click(box.transform.Find("Main/OKBtn").gameObject);

			Assert.True(Session.ServerLogged("recv CS_ADD_GROUND_MUSIC { 1:1 2:0 }"));
			Assert.True(FrameLoop.Run(() => QueuedSongs(room).Length == 2, 5f));
			Assert.True(Session.TipShown("Your song joins the queue."));
			Session.Press(Session.Find(screen, "Main/ChooseSong/SongListBtn").gameObject);
			Assert.Equal(new List<string> { "Mika", "Dancer" }, Songs(screen, "Player/Name"));
		}

		// In the plaza the room takes its name from the publicroom table and its members from the join; a
		// member's area change (SC_UPDATE_GROUND_AREA) takes her into the hot spring. The leader's lock button
		// (its handler) sends a four-digit password (CS_DANCE_ROOM_LOCK_OPER) and the server's lock state locks the room; the
		// action list (CS_REQ_GROUND_ACTION_OPEN_INFO) marks the wave locked, its unlock (CS_REQ_UNLOCK_ACTION)
		// opens it with a tip, and the wave then plays, ends and plays again; a walk then takes the player into the hot
		// spring, whose first pose she takes; the side Show button folds without an error logged.
		[Fact]
		public void Plaza_EnterLockAndActions()
		{
			GroundRoom room = InPlaza();
			GUIGroundRoom screen = DynamicUI.GetInstance().GroundRoomUI;
			Assert.Equal("Sunny Plaza", room.GetRoomName());
			Assert.Equal(2, room.GetPlayerCount());
			Assert.True(room.IsSelfLeader());
			Assert.True(FrameLoop.Run(() => room.GetRoomPlayerInfo(20002).GetPlayerStatus() == GroundPlayerStatus.HotSpring, 5f));
			Assert.Equal(GroundPlayerStatus.Free, room.GetRoomPlayerInfo(10001).GetPlayerStatus());

			Assert.False(room.IsRoomLocked());
			Assert.True(FrameLoop.Run(() => screen.IsCreate(), 5f));
			Session.Press(Session.Find(screen, "Main/Top/LockBtn").gameObject);
			Assert.True(Session.ServerLogged("recv CS_DANCE_ROOM_LOCK_OPER { 1:\""));
			Assert.Matches(new Regex("recv CS_DANCE_ROOM_LOCK_OPER \\{ 1:\"[1-9][0-9]{3}\" \\}"), Session.ServerLog);
			Assert.True(FrameLoop.Run(() => room.IsRoomLocked(), 5f));
			Assert.Equal("1234", room.GetRoomPassword());

			Assert.True(Session.ServerLogged("recv CS_REQ_GROUND_ACTION_OPEN_INFO"));
			Assert.True(Session.ServerLogged("send SC_UPDATE_GROUND_ACTION_INFO"));
			FrameLoop.Run(() => false, 0.3f);
			Assert.False(room.IsActionUnlock(1));
			Session.Press(Session.Find(screen, "Main/SingleActBtn").gameObject);
			Transform wave = Session.Shown(screen, "Main/SingleActPanel/Grid")[0];
			Assert.Equal("Wave", wave.Find("Name").GetComponent<UILabel>().text);
			Assert.True(wave.Find("Lock").gameObject.activeSelf);
			Session.Press(wave.gameObject);
			GUIMessageBox box = null;
			Assert.True(FrameLoop.Run(() => (box = DynamicUI.GetInstance().MessageBoxUI) != null && box.GetUIObject() != null && box.GetUIObject().activeSelf
				&& box.GetUIObject().transform.Find("Main/MoneyMode/Label").GetComponent<UILabel>().text == "Unlock Wave?", 5f));
			Session.Click(box.GetUIObject().transform.Find("Main/OKBtn").gameObject);
			Assert.True(Session.ServerLogged("recv CS_REQ_UNLOCK_ACTION { 1:1 }"));
			Assert.True(FrameLoop.Run(() => room.IsActionUnlock(1), 5f));
			Assert.True(Session.TipShown("Action Wave unlocked."));

			// Unlocked, the Wave plays (roomaction 1's main action) and is sent (CS_ROOM_ACTION); a second Wave while it runs
			// is refused. The side Show button then folds the side buttons in and out with its sounds.
			Session.Press(Session.Find(screen, "Main/SingleActBtn").gameObject);
			wave = Session.Shown(screen, "Main/SingleActPanel/Grid")[0];
			Assert.False(wave.Find("Lock").gameObject.activeSelf);
			Session.Press(wave.gameObject);
			Assert.True(Session.ServerLogged("recv CS_ROOM_ACTION { 1:1 }"));
			Assert.True(room.GetRoomPlayerInfo(10001).IsDoingAction());
			Session.Press(Session.Find(screen, "Main/SingleActBtn").gameObject);
			Session.Press(Session.Shown(screen, "Main/SingleActPanel/Grid")[0].gameObject);
			Assert.True(FrameLoop.Run(() => Session.TipShown("You are already doing an action."), 5f));
			Assert.Equal(1, Session.ServerLogCount("recv CS_ROOM_ACTION"));
			// The Wave's clip (Player/groundroom_dance, 2 s) ends, the action's end is sent (CS_ENTER_GROUND_ACTION_STATUS,
			// status 0) and another Wave from the list, left open by the refusal, plays.
			Assert.True(FrameLoop.Run(() => !room.GetRoomPlayerInfo(10001).IsDoingAction(), 5f));
			Assert.True(Session.ServerLogged("recv CS_ENTER_GROUND_ACTION_STATUS { 1:0 "));
			Session.Press(Session.Shown(screen, "Main/SingleActPanel/Grid")[0].gameObject);
			Assert.True(FrameLoop.Run(() => Session.ServerLogCount("recv CS_ROOM_ACTION") == 2, 5f));
			Assert.True(room.GetRoomPlayerInfo(10001).IsDoingAction());
			// The second Wave over, a tap on the stage's SpringIn entry walks her there and its use button takes her into the
			// hot spring (CS_CHANGE_GROUND_AREA, status 1, at SpringOut); the spring bar shows springidleaction's two poses,
			// the first is sent (CS_ENTER_GROUND_ACTION_STATUS, status 12, pose 1) and chosen again sends nothing.
			Assert.True(FrameLoop.Run(() => !room.GetRoomPlayerInfo(10001).IsDoingAction(), 5f));
			Drag(new Vector3(640, 300, 0), new Vector3(640, 400, 0));
			Vector3 tap = Camera.main.WorldToScreenPoint(StageMgr.Instance.StageObject.transform.Find("InteractiveGroup/SpringIn").position);
			Drag(tap, tap);
			GameObject use = Session.Find(screen, "Main/SceneAction/UseBtn").gameObject;
			Assert.True(FrameLoop.Run(() => use.activeInHierarchy, 5f));
			Assert.False(Session.Find(screen, "Main/SpringBar").gameObject.activeSelf);
			Session.Press(use);
			Assert.True(Session.ServerLogged("recv CS_CHANGE_GROUND_AREA { 1:1 2:-12 3:0 4:-12 }"));
			Assert.Equal(GroundPlayerStatus.HotSpring, room.GetRoomPlayerInfo(10001).GetPlayerStatus());
			Assert.True(Session.Find(screen, "Main/SpringBar").gameObject.activeSelf);
			List<Transform> poses = Session.Shown(screen, "Main/SpringBar/Grid");
			Assert.Equal(new List<string> { "spring_sit", "spring_float" }, poses.ConvertAll(pose => pose.Find("Icon").GetComponent<UISprite>().spriteName));
			Session.Press(poses[0].gameObject);
			Assert.True(Session.ServerLogged("recv CS_ENTER_GROUND_ACTION_STATUS { 1:12 3:1 }"));
			Assert.Equal(GroundActionStatus.ActionInSpring, room.GetRoomPlayerInfo(10001).GetActionStatus());
			Session.Press(poses[0].gameObject);
			FrameLoop.Run(() => false, 0.5f);
			Assert.Equal(1, Session.ServerLogCount("recv CS_ENTER_GROUND_ACTION_STATUS { 1:12"));
			System.IO.TextWriter stderr = System.Console.Error;
			System.IO.StringWriter logged = new System.IO.StringWriter();
			System.Console.SetError(logged);
			Session.Press(Session.Find(screen, "Main/Side/ShowBtn").gameObject);
			Session.Press(Session.Find(screen, "Main/Side/ShowBtn").gameObject);
			System.Console.SetError(stderr);
			Assert.DoesNotContain("Exception", logged.ToString());
		}

		// A press of the mouse at one point of the screen and its release at another, a frame between each.
		static void Drag(Vector3 from, Vector3 to)
		{
			Input.mousePosition = from;
			Input.SetMouseButton(0, true);
			FrameLoop.Step();
			FrameLoop.Step();
			Input.mousePosition = to;
			FrameLoop.Step();
			Input.SetMouseButton(0, false);
			FrameLoop.Step();
			FrameLoop.Step();
		}

		// The numbers of the last message of that type the server received, in field order.
		static double[] Fields(string message)
		{
			MatchCollection lines = Regex.Matches(Session.ServerLog, "recv " + message + " \\{ (.*) \\}");
			return Regex.Matches(lines[lines.Count - 1].Groups[1].Value, "\\d+:(\\S+)").Select(m => double.TryParse(m.Groups[1].Value, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out double v) ? v : 0).ToArray();
		}

		// The lobby's plaza button opens the hot-spring list, which shows the server's first page of public
		// rooms (CS_QUERY_GROUND_ROOMS): each room's name from the public room table and its players of the room's
		// size. Its random join asks for a room of the ground channel; the server's ground room join opens the plaza
		// screen with that room's name, and the screen's exit (CS_EXIT_ROOM) returns to the lobby. There the list opens
		// again, and a room's row joins that room (CS_JOIN_DANCE_ROOM on the ground channel).
		[Fact]
		public void HotSpring_RandomJoinExitAndJoinARow()
		{
			GUIBase list = OpenHotSpringList();
			Assert.Equal(new List<string> { "Sunny Plaza", "Star Garden", "Rose Court", "Maple Yard", "Lake Terrace" }, Rooms(list, "Name"));
			Assert.Equal(new List<string> { "3/20", "2/20", "2/20", "2/20", "4/20" }, Rooms(list, "Count"));
			Assert.False(Session.Find(list, "Main/RoomID").gameObject.activeSelf);
			Assert.True(FrameLoop.Run(() => Session.Find(list, "Main/Player").GetComponent<PlayerAvatarBodyCtrl>().AvatarPlayer != null, 10f));

			Session.Press(Session.Find(list, "Main/RandJoinBtn").gameObject);

			Assert.True(Session.ServerLogged("recv CS_RAND_JOIN_DANCE_ROOM { 2:5 }"));
			Assert.Equal("Moon Spring", PlazaName());
			Session.Press(Session.Find(DynamicUI.GetInstance().GroundRoomUI, "Main/Top/ReturnBtn").gameObject);
			Assert.True(Session.ServerLogged("recv CS_EXIT_ROOM"));
			Assert.True(Session.InLobby(10f));
			Assert.False(GroundRoom.GetInstance().IsInGroundRoom());

			list = OpenHotSpringList();
			Session.Press(Row(list, "Sunny Plaza").gameObject);

			Assert.True(Session.ServerLogged("recv CS_JOIN_DANCE_ROOM { 1:7 2:\"\" 3:5 }"));
			Assert.Equal("Sunny Plaza", PlazaName());
		}

		// The hot-spring list's create: the list's create button shows the create group with no password ("----"); its lock makes
		// a four-digit one, and OK sends the typed name and that password for a room of the ground type and channel
		// (CS_CREATE_DANCE_ROOM); the server's ground room join opens the plaza screen on the new room.
		[Fact]
		public void HotSpring_CreateALockedRoom()
		{
			GUIBase list = OpenHotSpringList();
			GameObject group = Session.Find(list, "Main/CreateRoom").gameObject;
			Assert.False(group.activeSelf);

			Session.Press(Session.Find(list, "Main/CreateRoomBtn").gameObject);
			Assert.True(group.activeSelf);
			UILabel password = Session.Find(list, "Main/CreateRoom/Password").GetComponent<UILabel>();
			Assert.Equal("----", password.text);
			Session.Press(Session.Find(list, "Main/CreateRoom/Lock").gameObject);
			Assert.Matches("^[1-9][0-9]{3}$", password.text);
			Assert.Equal("Common-LockIcon", Session.Find(list, "Main/CreateRoom/Lock/Icon").GetComponent<UISprite>().spriteName);
			Session.Type(Session.Find(list, "Main/CreateRoom/Name").gameObject, "Hot Tub");
			Session.Press(Session.Find(list, "Main/CreateRoom/OK").gameObject);

			Assert.True(Session.ServerLogged("recv CS_CREATE_DANCE_ROOM { 1:\"" + password.text + "\" 4:5 7:\"Hot Tub\" 8:4 }"));
			Assert.False(group.activeSelf);
			Assert.Equal("Star Garden", PlazaName());
		}

		// The room name the plaza screen shows once the server's join has opened it.
		static string PlazaName()
		{
			GUIGroundRoom screen = null;
			Assert.True(FrameLoop.Run(() => (screen = DynamicUI.GetInstance().GroundRoomUI) != null && screen.IsCreate() && screen.IsLoaded()
				&& GroundRoom.GetInstance().IsInGroundRoom(), 10f));
			return Session.Find(screen, "Main/Top/RoomName").GetComponent<UILabel>().text;
		}

		// The hot-spring list as the lobby's plaza button opens it (GUIGameMain.OnClickGroundRoomList), once its rooms show.
		static GUIBase OpenHotSpringList()
		{
			Assert.True(Session.ToLobby("data/replies-plaza.json") || Session.InLobby(30f));
			Session.Press(Session.Find(DynamicUI.GetInstance().GameMainUI, "GameMainUI/Buildings/GroundRoomList").gameObject);
			GUIBase list = null;
			Assert.True(FrameLoop.Run(() => Session.Find(list = DynamicUI.GetInstance().GetUIBase(GUIDefines.UI_ASSET_ID.HotSpringList), "Main/RandJoinBtn") != null, 10f));
			Assert.True(FrameLoop.Run(() => Rooms(list, "Name").Count == 5, 10f));
			return list;
		}

		// The hot-spring list's row of the room of that name.
		static Transform Row(GUIBase list, string name)
		{
			return Session.Shown(list, "Main/RoomArea/Panel/Grid")[0].Find("Grid").Cast<Transform>().First(room => room.Find("Name").GetComponent<UILabel>().text == name);
		}

		// The texts of a label of the hot-spring list's room rows shown, page by page.
		static List<string> Rooms(GUIBase list, string label)
		{
			List<string> texts = new List<string>();
			foreach (Transform page in Session.Shown(list, "Main/RoomArea/Panel/Grid"))
			{
				foreach (Transform room in page.Find("Grid"))
				{
					if (room.gameObject.activeSelf)
					{
						texts.Add(room.Find(label).GetComponent<UILabel>().text);
					}
				}
			}
			return texts;
		}

		// The message box once it shows the group (its text or its money mode).
		static GameObject OpenBox(string group)
		{
			GUIMessageBox box = null;
			Assert.True(FrameLoop.Run(() => (box = DynamicUI.GetInstance().MessageBoxUI) != null && box.GetUIObject() != null && box.GetUIObject().activeSelf
				&& box.GetUIObject().transform.Find(group).gameObject.activeSelf, 10f));
			return box.GetUIObject();
		}

		// From the plaza screen's own buttons, in a plaza of four (room 12: the player, Nora, Kai, whom
		// the server's area change takes into the hot spring, and Lena). The player list's button shows each member's
		// row; a row chosen opens the operate menu. Kai's act button is refused, as he is not in the player's area, and
		// the menu stays; Nora's opens the paired actions (roomaction's Hug, unlocked by the server's action list, and
		// the locked High Five): Hug sends the request (CS_REQUEST_ROOM_ACTION) and her refusal is told. The jukebox
		// button lists the queue (Nora's playing song, Kai's, the player's own): only the player's own shows its top
		// button, whose cost box confirmed sends CS_TOP_GROUND_MUSIC, and the server's top puts it second, behind the
		// song that plays.
		[Fact]
		public void Plaza_PlayerList_ActionAndTopASong()
		{
			GroundRoom room = InPlaza("Lake Terrace");
			GUIGroundRoom screen = DynamicUI.GetInstance().GroundRoomUI;
			Assert.True(FrameLoop.Run(() => screen.IsCreate() && room.GetRoomPlayerInfo(20004) != null
				&& room.GetRoomPlayerInfo(20004).GetPlayerStatus() == GroundPlayerStatus.HotSpring, 5f));

			Session.Press(Session.Find(screen, "Main/PlayerList/ShowBtn").gameObject);
			List<Transform> rows = Session.Shown(screen, "Main/PlayerList/Panel/Grid");
			Assert.Equal(new List<string> { "Dancer", "Kai", "Lena", "Nora" }, rows.ConvertAll(row => row.Find("Title/Name").GetComponent<UILabel>().text).OrderBy(name => name).ToList());
			Assert.Equal("Common-FemaleIcon", rows.Find(row => row.Find("Title/Name").GetComponent<UILabel>().text == "Nora").Find("Title/Sex").GetComponent<UISprite>().spriteName);
			GameObject menu = Session.Find(screen, "Main/OperateMenu").gameObject;
			GameObject panel = Session.Find(screen, "Main/DoubleActPanel").gameObject;

			Session.Press(rows.Find(row => row.Find("Title/Name").GetComponent<UILabel>().text == "Kai").gameObject);
			Assert.True(menu.activeSelf);
			Session.Press(Session.Find(screen, "Main/OperateMenu/ActBtn").gameObject);
			Assert.True(Session.TipShown("You must be in the same area."));
			Assert.False(panel.activeSelf);
			Assert.True(menu.activeSelf);

			Session.Press(rows.Find(row => row.Find("Title/Name").GetComponent<UILabel>().text == "Nora").gameObject);
			Session.Press(Session.Find(screen, "Main/OperateMenu/ActBtn").gameObject);
			Assert.True(panel.activeSelf);
			Assert.False(menu.activeSelf);
			Assert.Equal("Choose an action to do with Nora.", Session.Find(screen, "Main/DoubleActPanel/Info").GetComponent<UILabel>().text);
			List<Transform> actions = Session.Shown(screen, "Main/DoubleActPanel/Grid");
			Assert.Equal(new List<string> { "Hug", "High Five" }, actions.ConvertAll(action => action.Find("Name").GetComponent<UILabel>().text));
			Assert.Equal(new List<bool> { false, true }, actions.ConvertAll(action => action.Find("Lock").gameObject.activeSelf));
			Session.Press(actions[0].gameObject);
			Assert.True(Session.ServerLogged("recv CS_REQUEST_ROOM_ACTION { 1:2 2:20003 }"));
			Assert.True(Session.TipShown("Invitation sent."));
			Assert.False(panel.activeSelf);
			Assert.True(FrameLoop.Run(() => Session.TipShown("Nora declined your invitation."), 5f));

			Session.Press(Session.Find(screen, "Main/SongBtn").gameObject);
			Assert.True(Session.Find(screen, "Main/SongList").gameObject.activeSelf);
			Assert.Equal(new List<string> { "Locked Song", "Stand-in Song", "Locked Song" }, Songs(screen, "Name"));
			Assert.Equal(new List<string> { "Nora", "Kai", "Dancer" }, Songs(screen, "Player/Name"));
			List<Transform> songs = Session.Shown(screen, "Main/SongList/Panel/Grid");
			Assert.Equal(new List<bool> { false, false, true }, songs.ConvertAll(song => song.Find("TopBtn").gameObject.activeSelf));
			Session.Press(songs[2].Find("TopBtn").gameObject);
			GUIMessageBox box = null;
			Assert.True(FrameLoop.Run(() => (box = DynamicUI.GetInstance().MessageBoxUI) != null && box.GetUIObject() != null && box.GetUIObject().activeSelf
				&& box.GetUIObject().transform.Find("Main/MoneyMode").gameObject.activeSelf, 10f));
			Assert.Equal("Move your song to the top of the queue?", box.GetUIObject().transform.Find("Main/MoneyMode/Label").GetComponent<UILabel>().text);
			// The cost box shows its own text alone: the text group, which held the last tip, is hidden.
			Assert.False(box.GetUIObject().transform.Find("Main/TxtMode").gameObject.activeSelf);
			Assert.Equal("20", box.GetUIObject().transform.Find("Main/MoneyMode/Count").GetComponent<UILabel>().text);
			Session.Click(box.GetUIObject().transform.Find("Main/OKBtn").gameObject);
			Assert.True(Session.ServerLogged("recv CS_TOP_GROUND_MUSIC { 1:603 }"));
			Assert.True(FrameLoop.Run(() => Songs(screen, "Player/Name")[1] == "Dancer", 5f));
			Assert.Equal(new List<string> { "Nora", "Dancer", "Kai" }, Songs(screen, "Player/Name"));

			// Nora's follow hangs the follow arrow (effectlist 5002) under the player's foot.
			Session.Press(Session.Find(screen, "Main/PlayerList/ShowBtn").gameObject);
			rows = Session.Shown(screen, "Main/PlayerList/Panel/Grid");
			Session.Press(rows.Find(row => row.Find("Title/Name").GetComponent<UILabel>().text == "Nora").gameObject);
			Session.Press(Session.Find(screen, "Main/OperateMenu/FollowBtn").gameObject);
			Assert.False(menu.activeSelf);
			Assert.NotNull(typeof(GroundRoom).GetField("m_followArrowInst", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(room));
		}

		// The texts of a label of the jukebox's queued songs, in the list's order (the rows' names are their places).
		static List<string> Songs(GUIBase screen, string label)
		{
			return Session.Shown(screen, "Main/SongList/Panel/Grid").OrderBy(song => song.name).Select(song => song.Find(label).GetComponent<UILabel>().text).ToList();
		}

		static long[] QueuedSongs(GroundRoom room)
		{
			return room.GetChoosedSongList().MusicList.ConvertAll(song => song.MusiceInstanceId).ToArray();
		}

		// The plaza's treasure boxes as the server broadcasts them on entering (boxes at positions 0, 1 and 2, each
		// placed at its groundroomcoordinate row; the box at 1 is taken away). The player walks into the box at 2, whose use
		// button asks to open it (CS_OPEN_BOX): the server refuses (SC_CAN_OPEN_BOX, another player has it), the opening bar
		// stays shut and the box goes (SC_OPEN_BOX_FINISH_BROADCAST). She walks into the box at 0: granted, it opens
		// (SC_OPEN_BOX_BROADCAST), the bar runs the box table's 3 s and its end is sent (CS_OPEN_BOX_FINISH); the opened box
		// stays for its disappear time (4 s), then goes.
		[Fact]
		public void Plaza_TreasureBoxes_WalkInAndOpen()
		{
			GroundRoom room = InPlaza("Star Garden");
			GUIGroundRoom screen = DynamicUI.GetInstance().GroundRoomUI;
			IDictionary chests = (IDictionary)typeof(GroundRoom).GetField("m_dictChest", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(room);
			FieldInfo model = typeof(GroundRoomChest).GetField("m_ObjChestRoot", BindingFlags.NonPublic | BindingFlags.Instance);
			FieldInfo opened = typeof(GroundRoomChest).GetField("m_bOpened", BindingFlags.NonPublic | BindingFlags.Instance);
			Assert.True(FrameLoop.Run(() => screen.IsCreate() && StageMgr.Instance.StageObject != null && StageMgr.Instance.CurStage.ID == 1 && chests.Count == 2
				&& model.GetValue(chests[0]) != null && model.GetValue(chests[2]) != null, 10f));
			Transform taken = ((GameObject)model.GetValue(chests[2])).transform;
			Transform box = ((GameObject)model.GetValue(chests[0])).transform;
			Assert.Equal(new Vector3(-4, 0, 3), taken.position);
			Assert.Equal(new Vector3(-3, 0, 6), box.position);
			GameObject use = Session.Find(screen, "Main/SceneAction/UseBtn").gameObject;
			GameObject bar = Session.Find(DynamicUI.GetInstance().PublicUI, "ProgressBarPanel").gameObject;

			Drag(new Vector3(640, 300, 0), new Vector3(640, 400, 0));
			Vector3 tap = Camera.main.WorldToScreenPoint(taken.position);
			Drag(tap, tap);
			Assert.True(FrameLoop.Run(() => use.activeInHierarchy, 5f));
			Session.Press(use);
			Assert.True(Session.ServerLogged("recv CS_OPEN_BOX { 1:2 }"));
			Assert.True(FrameLoop.Run(() => !chests.Contains(2), 5f));
			Assert.False(bar.activeSelf);
			Assert.Equal(0, Session.ServerLogCount("recv CS_OPEN_BOX_FINISH"));

			tap = Camera.main.WorldToScreenPoint(box.position);
			Drag(tap, tap);
			Assert.True(FrameLoop.Run(() => use.activeInHierarchy, 5f));
			Session.Press(use);
			Assert.True(Session.ServerLogged("recv CS_OPEN_BOX { 1:0 }"));
			Assert.True(FrameLoop.Run(() => (bool)opened.GetValue(chests[0]) && bar.activeSelf, 5f));
			Assert.True(Session.ServerLogged("recv CS_OPEN_BOX_FINISH { 1:0 }", 5f));
			Assert.True(FrameLoop.Run(() => !bar.activeSelf, 5f));
			Assert.True(FrameLoop.Run(() => chests.Count == 0, 6f));
		}

		// In a plaza where Mika, on her mount (the Twin Pony of the join's avatars), invites the player to ride
		// together (SC_BE_INVITED_RIDE_TOGETHER), the invitation box's OK accepts (CS_RESP_INVITE_RIDE_TOGETHER) and the
		// server's ride info seats the player on her mount, which shows the plaza's leave button; its press gets off
		// (CS_REQ_EXIT_RIDE_STATUS, not a kick), told with the player's name, and empties her mount.
		[Fact]
		public void Plaza_RideTogether_AcceptAndGetOff()
		{
			GroundRoom room = InPlaza("Rose Court");
			GUIGroundRoom screen = DynamicUI.GetInstance().GroundRoomUI;
			Assert.True(FrameLoop.Run(() => screen.IsCreate(), 5f));
			GUIMessageBox box = null;
			Assert.True(FrameLoop.Run(() => (box = DynamicUI.GetInstance().MessageBoxUI) != null && box.GetUIObject() != null && box.GetUIObject().activeSelf, 5f));
			GameObject leave = Session.Find(screen, "Main/SceneAction/LeaveBtn").gameObject;
			Assert.False(leave.activeSelf);

			Session.Click(box.GetUIObject().transform.Find("Main/OKBtn").gameObject);

			Assert.True(Session.ServerLogged("recv CS_RESP_INVITE_RIDE_TOGETHER { 1:20002 2:True }"));
			Assert.True(FrameLoop.Run(() => room.GetRoomMemberInfo(20002).RidePartnerCharIds != null && room.GetRoomMemberInfo(20002).RidePartnerCharIds.Contains(10001), 5f));
			Assert.True(FrameLoop.Run(() => leave.activeSelf, 5f));
			Session.Press(leave);

			Assert.True(Session.ServerLogged("recv CS_REQ_EXIT_RIDE_STATUS { 1:10001 2:False }"));
			Assert.True(FrameLoop.Run(() => room.GetRoomMemberInfo(20002).RidePartnerCharIds.Count == 0, 5f));
			Assert.True(Session.TipShown("Dancer got off the ride."));
		}

		// In a plaza where Mika invites the player to rock-paper-scissors (SC_BE_INVITED_FINGER_GUESS), the
		// invitation box names her; its OK answers (CS_RESP_INVITE_FINGER_GUESS) and the server's start opens the game
		// on the plaza screen; her second invitation, come while the game runs, is refused unasked. The scissors button
		// (GUIGroundRoom.OnChoiceFinger) is sent when the countdown ends (CS_FINGER_GUESS_CHOICE), and the screen
		// shows the server's result: a win, her cloth beside the player's scissors, and its 30 exp.
		[Fact]
		public void Plaza_FingerGuess_AnswerChooseAndWin()
		{
			GroundRoom room = InPlaza("Maple Yard");
			GUIGroundRoom screen = DynamicUI.GetInstance().GroundRoomUI;
			GUIMessageBox box = null;
			// The plaza screen stands (its events registered) before the player answers.
			Assert.True(FrameLoop.Run(() => screen.IsCreate(), 5f));
			Assert.True(FrameLoop.Run(() => (box = DynamicUI.GetInstance().MessageBoxUI) != null && box.GetUIObject() != null && box.GetUIObject().activeSelf, 5f));
			Assert.Equal("Mika invites you to rock-paper-scissors.", box.GetUIObject().transform.Find("Main/TxtMode/Label").GetComponent<UILabel>().text);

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
