using System.Collections.Generic;
using System.Linq;
using Legacy26;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	// From the lobby, through these screens: the room list, the create-room form and the password
	// popup, the dance room, its song screen and invite list, and the hot-spring list, answered from
	// data/replies-rooms.json.
	public class RoomTests : System.IDisposable
	{
		// A test that ends in a dance room leaves it as the public screen's return button does (the return the open
		// screen registered with PublicUIMgr): the room back to the room list (CS_EXIT_ROOM), the room list back to
		// the lobby.
		public void Dispose()
		{
			if (MatchRoom.Instance.InInviteRoom)
			{
				FrameLoop.Run(() => Session.Find(DynamicUI.GetInstance().GetUIBase(GUIDefines.UI_ASSET_ID.MatchRoom), "Main/Top/RoomName") != null, 5f);
				FrameLoop.Step();
				if (PublicUIMgr.Instance.FunReturn != null)
				{
					Session.PublicReturn();
					FrameLoop.Run(() => RoomListMgrNew.Instance.IsShowRoomListUI(), 5f);
				}
			}
			if (RoomListMgrNew.Instance.IsShowRoomListUI() && PublicUIMgr.Instance.FunReturn != null)
			{
				Session.PublicReturn();
			}
			Session.InLobby(10f);
		}

		// In the player's own room, the leader's song button opens the song screen; its start asks for the lock
		// state of the songs the music list locks (song 2: Lock 1) and lists both songs. The filter strip's arrow centres
		// its next tab, the hot tab, which asks for the hot list and shows its songs in its order. The locked song is picked and OK shows the price box (Tariff 100,
		// UnLock 0 = diamonds); its OK buys it (CS_BUY_UNLOCK_MUSIC) and the server's unlock opens it, so OK now sets
		// it as the room's song (CS_SET_ROOM_MUSIC) and the room shows the server's choice.
		[Fact]
		public void SelectMusic_FromTheRoom_LockedSongBoughtAndSet()
		{
			Assert.True(Session.ToLobby("data/replies-rooms.json") || Session.InLobby(30f));
			GUIBase room = EnterOwnRoom();
			Assert.Equal("Stand-in Song", Text(room, "Main/Bottom/ButtonGroup/GameGroup/Info/SongName"));

			Session.Press(Session.Find(room, "Main/Top/SceneSetupGroup/SetupBtn").gameObject);
			GUIBase songs = Opened(GUIDefines.UI_ASSET_ID.SELECT_MUSIC, "Main/BottomGroup/OKButton");
			Assert.True(FrameLoop.Run(() => Labels(songs, "SongName").Contains("Locked Song"), 10f));
			Assert.True(Session.ServerLogged("recv CS_QUERY_MUSIC_LOCK_INFO { 1:[2] }"));
			Assert.Equal(new List<string> { "Stand-in Song", "Locked Song" }, Labels(songs, "SongName").FindAll(name => name != ""));
			Assert.True(SelectMuscMgr.Instance.IsMusicLock(2, EMusicLevel.EMusicLevel_Easy));

			// The filter strip's arrow brings its next tab (hot) to the centre, and at the strip's end stays there.
			UICenterOnChild strip = Session.Find(songs, "Main/FilterGroup/Panel/Grid").GetComponent<UICenterOnChild>();
			Session.Press(Session.Find(songs, "Main/FilterGroup/DownButton").gameObject);
			Assert.Equal("Button1", strip.centeredObject.name);
			Session.Press(Session.Find(songs, "Main/FilterGroup/DownButton").gameObject);
			Assert.Equal("Button1", strip.centeredObject.name);
			Session.Press(Session.Find(songs, "Main/FilterGroup/Panel/Grid/Button1").gameObject);
			Assert.True(Session.ServerLogged("recv CS_QUERY_HOT_MUSIC_LIST"));
			FrameLoop.Run(() => Labels(songs, "SongName").FindAll(name => name != "").IndexOf("Locked Song") == 0, 5f);
			Assert.Equal(new List<string> { "Locked Song", "Stand-in Song" }, Labels(songs, "SongName").FindAll(name => name != ""));

			// A song not yet on the device is downloaded first (OK would start the download instead of the price box);
			// its row's download tag shows until then.
			Assert.Equal(!MusicMgr.Instance.IsExistMusic(2), Row(songs, "SongName", "Locked Song").parent.Find("DownTag").gameObject.activeSelf);
			Session.Press(Row(songs, "SongName", "Locked Song").parent.Find("Download").gameObject);
			Assert.True(FrameLoop.Run(() => MusicMgr.Instance.IsExistMusic(2), 10f));
			Assert.False(Row(songs, "SongName", "Locked Song").parent.Find("DownTag").gameObject.activeSelf);
			Session.Press(Row(songs, "SongName", "Locked Song").parent.Find("Click").gameObject);
			Session.Press(Session.Find(songs, "Main/BottomGroup/OKButton").gameObject);
			GUIMessageBox box = DynamicUI.GetInstance().MessageBoxUI;
			Assert.True(FrameLoop.Run(() => box != null && box.GetUIObject() != null && box.GetUIObject().activeSelf
				&& box.GetUIObject().transform.Find("Main/TxtMode/Label").GetComponent<UILabel>().text == "Unlock this song for 100 diamonds?", 10f));
			Session.Click(box.GetUIObject().transform.Find("Main/OKBtn").gameObject);

			Assert.True(Session.ServerLogged("recv CS_BUY_UNLOCK_MUSIC { 1:2 2:0 3:100 }"));
			Assert.True(FrameLoop.Run(() => !SelectMuscMgr.Instance.IsMusicLock(2, EMusicLevel.EMusicLevel_Easy), 5f));
			Session.Press(Session.Find(songs, "Main/BottomGroup/OKButton").gameObject);

			Assert.True(Session.ServerLogged("recv CS_SET_ROOM_MUSIC { 1:2 2:0 3:1 "));
			Assert.True(FrameLoop.Run(() => Text(room, "Main/Bottom/ButtonGroup/GameGroup/Info/SongName") == "Locked Song", 5f));
		}

		// The high-score list: on the song screen, the picked song's difficulty button opens its details, which ask
		// for the song's records (rank type 39, ranks 0 to RECORD_NUM - 1 = 2, tagged for this screen); the server's
		// ranking fills the details' three record rows with the players' names and best scores; the difficulty tabs
		// change the song's level, and a level with fewer records shows the no-score tip in the rows left over.
		[Fact]
		public void SelectMusic_SongDetails_ShowTheSongsRecords()
		{
			Assert.True(Session.ToLobby("data/replies-rooms.json") || Session.InLobby(30f));
			GUIBase room = EnterOwnRoom();
			// The player's saved best on the song's easy chart in the room's mode (as a round leaves it): grade S.
			ConfigDB.SaveSelfBestData((int)MatchRoom.Instance.DanceMode, 1, 0, PlayerControl.GetInstance().GetControlPlayerCharId(), 700000, true, EScoreRank.EScoreRank_S);
			Session.Press(Session.Find(room, "Main/Top/SceneSetupGroup/SetupBtn").gameObject);
			GUIBase songs = Opened(GUIDefines.UI_ASSET_ID.SELECT_MUSIC, "Main/BottomGroup/OKButton");
			Assert.True(FrameLoop.Run(() => Labels(songs, "SongName").Contains("Stand-in Song"), 10f));
			// The song's row shows its best grade, copied from the screen's grade labels; the room's random button shows.
			Assert.Equal("S", Row(songs, "SongName", "Stand-in Song").parent.Find("Grade").GetComponent<UILabel>().text);
			Assert.True(Session.Find(songs, "Main/BottomGroup/RandButton").gameObject.activeSelf);
			// The random button opens the random pick; its close button closes it.
			Session.Press(Session.Find(songs, "Main/BottomGroup/RandButton").gameObject);
			Assert.True(Session.Find(songs, "DifficultySelect").gameObject.activeSelf);
			// Its four ticks read their words.
			Assert.Equal("Easy Normal Hard Include songs to download", Text(songs, "DifficultySelect/DifficultGroup/Label1") + " " + Text(songs, "DifficultySelect/DifficultGroup/Label2")
				+ " " + Text(songs, "DifficultySelect/DifficultGroup/Label3") + " " + Text(songs, "DifficultySelect/Label4"));
			Session.Press(Session.Find(songs, "DifficultySelect/CloseButton").gameObject);
			Assert.False(Session.Find(songs, "DifficultySelect").gameObject.activeSelf);

			Session.Press(Row(songs, "SongName", "Stand-in Song").parent.Find("Click").gameObject);
			Session.Press(Session.Find(songs, "Main/BottomGroup/DifficultyButton").gameObject);
			Assert.Equal("S", Text(songs, "MusicInfo/MusicGroup/Grade"));

			Assert.True(Session.ServerLogged("recv CS_QUERY_RANK_LIST { 1:39 2:0 3:" + (CommonHeader.RECORD_NUM - 1) + " 4:{ 1:1 3:1 4:0 5:1 } }"));
			Assert.True(FrameLoop.Run(() => Text(songs, "MusicInfo/Record/Record0/Group/Name") == "Mika", 5f));
			Assert.Equal("987654", Text(songs, "MusicInfo/Record/Record0/Group/Score"));
			Assert.Equal("Toru", Text(songs, "MusicInfo/Record/Record1/Group/Name"));
			Assert.Equal("812000", Text(songs, "MusicInfo/Record/Record1/Group/Score"));
			Assert.Equal("Rina", Text(songs, "MusicInfo/Record/Record2/Group/Name"));
			Assert.Equal("640500", Text(songs, "MusicInfo/Record/Record2/Group/Score"));

			// The details' difficulty tabs: the song's easy and normal charts (Lv 1, Lv 2), no hard one. Normal asks for its
			// own records and shows them; easy again shows the records it keeps, without asking again.
			Transform tabs = Session.Find(songs, "MusicInfo/MusicDifficulty");
			Assert.Equal("Lv 1", tabs.Find("MusicDifficulty0/Label").GetComponent<UILabel>().text);
			Assert.Equal("Lv 2", tabs.Find("MusicDifficulty1/Label").GetComponent<UILabel>().text);
			Assert.False(tabs.Find("MusicDifficulty2").gameObject.activeSelf);
			int easyQueries = Session.ServerLogCount("4:{ 1:1 3:1 4:0 5:1 }");
			Session.Press(tabs.Find("MusicDifficulty1").gameObject);
			Assert.True(Session.ServerLogged("recv CS_QUERY_RANK_LIST { 1:39 2:0 3:" + (CommonHeader.RECORD_NUM - 1) + " 4:{ 1:1 3:1 4:1 5:1 } }"));
			Assert.True(FrameLoop.Run(() => Text(songs, "MusicInfo/Record/Record0/Group/Name") == "Toru", 5f));
			Assert.Equal("905300", Text(songs, "MusicInfo/Record/Record0/Group/Score"));
			// The normal level has one record: the rows beyond it hide their player and show the no-score tip instead.
			Transform records = Session.Find(songs, "MusicInfo/Record");
			Assert.False(records.Find("Record0/Tip").gameObject.activeSelf);
			for (int i = 1; i < CommonHeader.RECORD_NUM; i++)
			{
				Assert.False(records.Find("Record" + i + "/Group").gameObject.activeSelf);
				Assert.True(records.Find("Record" + i + "/Tip").gameObject.activeSelf);
				Assert.Equal("No score yet", Text(songs, "MusicInfo/Record/Record" + i + "/Tip"));
				Assert.False(records.Find("Record" + i + "/Loading").gameObject.activeSelf);
			}
			Session.Press(tabs.Find("MusicDifficulty0").gameObject);
			Assert.True(FrameLoop.Run(() => Text(songs, "MusicInfo/Record/Record0/Group/Name") == "Mika", 5f));
			Assert.True(records.Find("Record2/Group").gameObject.activeSelf);
			Assert.False(records.Find("Record2/Tip").gameObject.activeSelf);
			Assert.Equal(easyQueries, Session.ServerLogCount("4:{ 1:1 3:1 4:0 5:1 }"));
		}

		// The room list as the lobby's dance-room building opens it (its click goes to GUIGameMain.OnClickDanceRoomList),
		// once its first page of rooms is shown.
		static GUIBase OpenRoomList()
		{
			Session.Click(Session.Find(DynamicUI.GetInstance().GameMainUI, "GameMainUI/Buildings/DanceRoomList").gameObject);
			GUIBase list = Opened(GUIDefines.UI_ASSET_ID.ROOMLIST, "Main/CreateRoomBtn");
			Assert.True(FrameLoop.Run(() => Labels(list, "Name").Count == 2, 10f));
			return list;
		}

		// The screen once its object at the path stands (the screen's GUIBase is made with its first opening).
		static GUIBase Opened(GUIDefines.UI_ASSET_ID id, string path)
		{
			GUIBase screen = null;
			Assert.True(FrameLoop.Run(() => Session.Find(screen = DynamicUI.GetInstance().GetUIBase(id), path) != null, 10f));
			return screen;
		}

		// The texts of the shown labels of that name under a screen's root.
		static List<string> Labels(GUIBase screen, string name)
		{
			List<string> texts = new List<string>();
			if (screen == null || !screen.IsCreate() || screen.GetUIObject() == null)
			{
				return texts;
			}
			foreach (UILabel label in screen.GetUIObject().GetComponentsInChildren<UILabel>())
			{
				if (label.gameObject.name == name)
				{
					texts.Add(label.text);
				}
			}
			return texts;
		}

		// The shown label of that name that holds the text (a row of a list).
		static Transform Row(GUIBase screen, string name, string text)
		{
			foreach (UILabel label in screen.GetUIObject().GetComponentsInChildren<UILabel>())
			{
				if (label.gameObject.name == name && label.text == text)
				{
					return label.transform;
				}
			}
			return null;
		}

		// The player's own new room, made from the room list's create form with its defaults,
		// and the dance room screen that the server's SC_JOIN_DANCE_ROOM opens, once its two seats show.
		static GUIBase EnterOwnRoom()
		{
			GUIBase list = OpenRoomList();
			Session.Press(Session.Find(list, "Main/CreateRoomBtn").gameObject);
			GUIBase form = Opened(GUIDefines.UI_ASSET_ID.CreateRoomUI, "Main/OK");
			FrameLoop.Step();
			int sent = Session.ServerLogCount("recv CS_CREATE_DANCE_ROOM");
			Session.Press(Session.Find(form, "Main/OK").gameObject);
			// A create within 2 s of the last (a test before may have made a room just now) is not sent: OK again.
			if (!FrameLoop.Run(() => Session.ServerLogCount("recv CS_CREATE_DANCE_ROOM") > sent, 2.1f))
			{
				Session.Press(Session.Find(form, "Main/OK").gameObject);
			}
			GUIBase room = Opened(GUIDefines.UI_ASSET_ID.MatchRoom, "Main/Top/RoomName");
			FrameLoop.Run(() => Labels(room, "Name").Count == 2, 10f);
			Assert.Equal(new List<string> { "Dancer", "Mika" }, Labels(room, "Name"));
			return room;
		}

		static string Text(GUIBase screen, string path)
		{
			return Session.Find(screen, path).GetComponent<UILabel>().text;
		}

		// The room list shows the server's first page (CS_QUERY_DANCE_ROOM_INFOS of the free channel, all
		// modes): each room's title and id. Its create button opens the create-room form; the name list offers the
		// room filter table's names, the lock switch makes a password (typed over here), the channel button opens the
		// channel list, whose performance entry replaces the free channel (its text cleared), and OK sends
		// CS_CREATE_DANCE_ROOM with that name, password and channel; the server's SC_JOIN_DANCE_ROOM makes the player the
		// new room's leader.
		[Fact]
		public void RoomList_ShowsRooms_CreateRoomThroughItsForm()
		{
			Assert.True(Session.ToLobby("data/replies-rooms.json") || Session.InLobby(30f));
			GUIBase list = OpenRoomList();
			Assert.True(Session.ServerLogged("recv CS_QUERY_DANCE_ROOM_INFOS { 1:{ 1:[0,5,10] } 2:0 3:0 4:0 5:0 6:0 }"));
			Assert.Equal(new List<string> { "Rina's Stage", "Mika's Room" }, Labels(list, "Name"));
			Assert.Equal(new List<string> { "ID 0104", "ID 0102" }, Labels(list, "ID"));
			// The free channel's tabs gain the room filter table's two sub tabs (Chill Dance: 5, Pro Battle: 6) beside All;
			// the performance channel's group, tour and announce buttons are hidden.
			Transform tabs = Session.Find(list, "Main/RightType/Free/Tabs");
			Assert.Equal(new[] { 5, 6 }, tabs.GetComponentsInChildren<RoomListEvent>().Where(tab => tab.name != "01All").Select(tab => tab.KeyNameID));
			Assert.False(Session.Find(list, "Main/RightType/Show").gameObject.activeSelf);
			Assert.False(Session.Find(list, "Main/TourBtn").gameObject.activeSelf);
			// The player's avatar stands in the list's avatar view.
			Assert.True(FrameLoop.Run(() => Session.Find(list, "Avatar/Offset").childCount == 1, 10f));

			Session.Press(Session.Find(list, "Main/CreateRoomBtn").gameObject);
			GUIBase form = Opened(GUIDefines.UI_ASSET_ID.CreateRoomUI, "Main/OK");
			FrameLoop.Step();
			Session.Press(Session.Find(form, "Main/NameInstall/Input").gameObject);
			Assert.True(Session.Find(form, "Main/NameInstall/List").gameObject.activeSelf);
			Assert.Equal(new List<string> { "Chill Dance", "Pro Battle" }, Labels(form, "Label").GetRange(1, 2));
			Session.Press(Row(form, "Label", "Pro Battle").parent.gameObject);
			Assert.Equal("Pro Battle", Session.Find(form, "Main/NameInstall/Input/Label").GetComponent<UILabel>().text);
			Assert.False(Session.Find(form, "Main/NameInstall/List").gameObject.activeSelf);
			Session.Press(Session.Find(form, "Main/LockInstall/LockSwitch").gameObject);
			UIInput password = Session.Find(form, "Main/LockInstall/Input").GetComponent<UIInput>();
			Assert.Matches("^[1-9][0-9]{3}$", password.text);
			Session.Type(password.gameObject, "2468");
			UILabel channel = Session.Find(form, "Main/ChannelInstall/Popup/Label").GetComponent<UILabel>();
			Assert.Equal("Free channel: open to every dancer.", channel.text);
			Session.Press(Session.Find(form, "Main/ChannelInstall/Popup/Button").gameObject);
			Assert.True(Session.Find(form, "Main/ChannelInstall/List").gameObject.activeSelf);
			Session.Press(Session.Find(form, "Main/ChannelInstall/List/Performance").gameObject);
			Assert.False(Session.Find(form, "Main/ChannelInstall/List").gameObject.activeSelf);
			Assert.Equal("", channel.text);

			Session.Press(Session.Find(form, "Main/OK").gameObject);

			Assert.True(Session.ServerLogged("recv CS_CREATE_DANCE_ROOM { 1:\"2468\" 2:1 3:"));
			Assert.Contains(" 4:2 5:0 6:True 7:\"Pro Battle\" 8:0 }", Session.ServerLog);
			Assert.True(FrameLoop.Run(() => MatchRoom.Instance.RoomID == 101, 5f));
			Assert.Equal("Dance Hall", MatchRoom.Instance.RoomName);
			Assert.True(MatchRoom.Instance.IsLeader(10001));
			Assert.NotNull(MatchRoom.Instance.GetRoomPlayerInfoFromId(10001));
		}

		// The quick join: the room list's quick-join button asks the server for any free-channel room
		// (CS_RAND_JOIN_DANCE_ROOM), and its SC_JOIN_DANCE_ROOM seats the player beside Toru in Open Floor.
		[Fact]
		public void RoomList_QuickJoin_EntersTheServersRoom()
		{
			Assert.True(Session.ToLobby("data/replies-rooms.json") || Session.InLobby(30f));
			GUIBase list = OpenRoomList();
			// After the 2 s limit on these requests (a test before may have sent one just now).
			FrameLoop.Run(() => false, 2.1f);
			Session.Press(Session.Find(list, "Main/QuickJoinBtn").gameObject);

			Assert.True(Session.ServerLogged("recv CS_RAND_JOIN_DANCE_ROOM { 1:0 "));
			GUIBase room = Opened(GUIDefines.UI_ASSET_ID.MatchRoom, "Main/Top/RoomName");
			Assert.True(FrameLoop.Run(() => Names(room, "PlayerGrid").Count == 2, 10f));
			Assert.Equal(new List<string> { "Toru", "Dancer" }, Names(room, "PlayerGrid"));
			Assert.Equal("Open Floor", Text(room, "Main/Top/RoomName"));
			// The room is in lovers traditional mode, where the player leads: Toru's seat menu offers the kick, but its
			// team button is disabled (MatchRoom.ChangeTeamById sends nothing in this mode).
			Transform menu = OpenSeatMenu(room, "Toru");
			Assert.NotEqual(UIStateContents.State.Disable, menu.Find("Grid/6Kick").GetComponent<UITabcrtlContents>().NowState);
			Assert.Equal(UIStateContents.State.Disable, menu.Find("Grid/9Team").GetComponent<UITabcrtlContents>().NowState);
		}

		// The password rule: a click on the locked room's row joins it with no password, answered with
		// SC_INPUT_ROOM_PASSWORD, whose popup takes the password; OK with none typed only shows the tip, and OK with
		// the password (once the 2 s limit on joins has passed) sends the join again with it, and the server lets the
		// player in.
		[Fact]
		public void RoomList_JoinLockedRoom_AsksForThePassword()
		{
			Assert.True(Session.ToLobby("data/replies-rooms.json") || Session.InLobby(30f));
			GUIBase list = OpenRoomList();

			Session.Press(Row(list, "Name", "Mika's Room").parent.gameObject);

			Assert.True(Session.ServerLogged("recv CS_JOIN_DANCE_ROOM { 1:102 2:\"\" 3:0 }"));
			GUIBase popup = null;
			Assert.True(FrameLoop.Run(() => Session.Find(popup = DynamicUI.GetInstance().GetUIBase(GUIDefines.UI_ASSET_ID.PasswordInputUI), "Main/OK") != null, 10f));
			Session.Click(Session.Find(popup, "Main/OK").gameObject);
			Assert.True(Session.TipShown("Please enter the room password."));
			Assert.True(FrameLoop.Run(() => !popup.IsCreate(), 5f));

			// The second try comes after the 2 s limit on joins.
			FrameLoop.Run(() => false, 2.1f);
			Session.Press(Row(list, "Name", "Mika's Room").parent.gameObject);
			Assert.True(FrameLoop.Run(() => Session.Find(popup = DynamicUI.GetInstance().GetUIBase(GUIDefines.UI_ASSET_ID.PasswordInputUI), "Main/OK") != null, 10f));
			FrameLoop.Run(() => false, 2.1f);
			Session.Type(Session.Find(popup, "Main/Input").gameObject, "4321");
			Session.Click(Session.Find(popup, "Main/OK").gameObject);

			Assert.True(Session.ServerLogged("recv CS_JOIN_DANCE_ROOM { 1:102 2:\"4321\" 3:0 }"));
			Assert.True(FrameLoop.Run(() => MatchRoom.Instance.RoomID == 102, 5f));
			Assert.Equal("Mika's Room", MatchRoom.Instance.RoomName);
			Assert.True(MatchRoom.Instance.IsLeader(20002));
			Assert.NotNull(MatchRoom.Instance.GetRoomPlayerInfoFromId(10001));
		}

		// In the player's own room, the invite button opens the invite list, whose start asks for the players
		// to invite (strangers, CS_QUERY_INVITE_PLAYER_INFOS); the server's three players are the rows shown, and a
		// row's invite button sends CS_INVITE_JOIN_DANCE_ROOM for that player, once; the server's result shows the
		// tip that she received it.
		[Fact]
		public void Invite_FromTheRoom_ListAndInviteAPlayer()
		{
			Assert.True(Session.ToLobby("data/replies-rooms.json") || Session.InLobby(30f));
			GUIBase room = EnterOwnRoom();
			int invites = Session.ServerLogCount("recv CS_INVITE_JOIN_DANCE_ROOM");

			Session.Press(Session.Find(room, "Main/RightGroup/SmallBtnGroup/InviteButton").gameObject);

			Assert.True(Session.ServerLogged("recv CS_QUERY_INVITE_PLAYER_INFOS { 1:0 }"));
			GUIBase invite = Opened(GUIDefines.UI_ASSET_ID.InviteFriend, "Main/Close");
			Assert.True(FrameLoop.Run(() => Labels(invite, "Name").Count == 3, 10f));
			Assert.Equal(new List<string> { "Rina", "Toru", "Kai" }, Labels(invite, "Name"));
			// Each row's title shows the player's sex.
			Assert.Equal("Common-FemaleIcon", Row(invite, "Name", "Rina").parent.Find("Sex").GetComponent<UISprite>().spriteName);
			Assert.Equal("Common-MaleIcon", Row(invite, "Name", "Toru").parent.Find("Sex").GetComponent<UISprite>().spriteName);

			Session.Press(Row(invite, "Name", "Rina").parent.parent.Find("Invite").gameObject);

			Assert.True(Session.ServerLogged("recv CS_INVITE_JOIN_DANCE_ROOM { 1:20004 }"));
			Assert.Equal(invites + 1, Session.ServerLogCount("recv CS_INVITE_JOIN_DANCE_ROOM"));
			Assert.True(FrameLoop.Run(() => Session.TipShown("Rina has received your invitation."), 5f));

			// The type tabs list the chat's contacts: the login's close friend (offline) and lover (online), and the guild
			// members the screen asked for, marked offline as the guild's online list (CS_QUERY_ONLINE_CHAR) tells.
			System.Func<string, bool> offline = name => Row(invite, "Name", name).parent.parent.Find("OffLine").gameObject.activeSelf;
			Session.Press(Session.Find(invite, "Main/TypeGrid/CloseFriend").gameObject);
			Assert.Equal(new List<string> { "Aya" }, Labels(invite, "Name"));
			Assert.True(offline("Aya"));
			Session.Press(Session.Find(invite, "Main/TypeGrid/Lover").gameObject);
			Assert.Equal(new List<string> { "Ren" }, Labels(invite, "Name"));
			Assert.False(offline("Ren"));
			Session.Press(Session.Find(invite, "Main/TypeGrid/Guild").gameObject);
			Assert.True(Session.ServerLogged("recv CS_QUERY_ONLINE_CHAR { 1:[20033,20034] 2:5 }"));
			Assert.True(FrameLoop.Run(() => Labels(invite, "Name").Count == 2 && !offline("Sora"), 5f));
			Assert.True(offline("Hana"));
			Session.Press(Session.Find(invite, "Main/Close").gameObject);
			Assert.True(FrameLoop.Run(() => !invite.IsCreate(), 5f));
		}

		// The answer: an invitation (SC_INVITED_JOIN_DANCE_ROOM; the stand-in server sends Toru's as its answer
		// to inviting him from the room's invite list) shows a box with the inviter and the seconds left of its 15 s;
		// its OK answers yes (CS_INVITE_JOIN_ROOM_RESP) and the server puts the player in the inviter's room.
		[Fact]
		public void Invite_Received_ShowsTheCountdownAndOkJoinsTheRoom()
		{
			Assert.True(Session.ToLobby("data/replies-rooms.json") || Session.InLobby(30f));
			GUIBase room = EnterOwnRoom();
			Session.Press(Session.Find(room, "Main/RightGroup/SmallBtnGroup/InviteButton").gameObject);
			GUIBase invite = Opened(GUIDefines.UI_ASSET_ID.InviteFriend, "Main/Close");
			Assert.True(FrameLoop.Run(() => Labels(invite, "Name").Count == 3, 10f));

			Session.Press(Row(invite, "Name", "Toru").parent.parent.Find("Invite").gameObject);

			Assert.True(Session.ServerLogged("send SC_INVITED_JOIN_DANCE_ROOM"));
			GUIMessageBox box = DynamicUI.GetInstance().MessageBoxUI;
			UILabel label = null;
			Assert.True(FrameLoop.Run(() => (box = DynamicUI.GetInstance().MessageBoxUI) != null && box.GetUIObject() != null && box.GetUIObject().activeSelf
				&& (label = box.GetUIObject().transform.Find("Main/TxtMode/Label").GetComponent<UILabel>()).text.StartsWith("Toru invites you to dance (1"), 10f));
			int seconds = int.Parse(label.text.Substring("Toru invites you to dance (".Length).Split(' ')[0]);
			Assert.InRange(seconds, 10, 14);

			Session.Click(box.GetUIObject().transform.Find("Main/OKBtn").gameObject);

			Assert.True(Session.ServerLogged("recv CS_INVITE_JOIN_ROOM_RESP { 1:1 2:20003 3:103 }"));
			Assert.True(FrameLoop.Run(() => MatchRoom.Instance.RoomID == 103, 5f));
			Assert.Equal("Toru's Room", MatchRoom.Instance.RoomName);
		}

		// The dance room screen shows the room's name, id and seats. The leader clicks Mika's seat and the
		// menu's leader button hands the room over (CS_TRANSFER_ROOM_LEADER); the server's SC_TRANSFER_ROOM_LEADER
		// makes her the leader, who counts as ready. The player, now a member, gets only a tip from the song button,
		// and the ready button sends CS_SET_ROOM_READY_STATUS; the server's ready state lands on the player's seat.
		[Fact]
		public void DanceRoom_ShowsSeats_HandOverLeaderThenGetReady()
		{
			Assert.True(Session.ToLobby("data/replies-rooms.json") || Session.InLobby(30f));
			GUIBase screen = EnterOwnRoom();
			MatchRoom room = MatchRoom.Instance;
			Assert.Equal("Dance Hall", Text(screen, "Main/Top/RoomName"));
			Assert.Equal("ID 0101", Text(screen, "Main/Top/RoomID"));
			Assert.Equal(new List<string> { "Dancer", "Mika" }, Labels(screen, "Name"));
			// The song panel's mode, difficulty bar and room style, and each seat's title (Mika's sex mark).
			Assert.Equal("Rhythm", Text(screen, "Main/Bottom/ButtonGroup/GameGroup/Info/ModeLabel"));
			Assert.Equal(0.1f, Session.Find(screen, "Main/Bottom/ButtonGroup/GameGroup/Info/DifficultProgress/Foreground").GetComponent<UIFilledSprite>().fillAmount, 3);
			Assert.Equal("Lobby room", Text(screen, "Main/Top/SceneSetupGroup/RoomStyleBtn/Label"));
			// The room's style icon (the normal room's shown, the tour's hidden), the leader's stage arrows and the settings label.
			Assert.True(Session.Find(screen, "Main/Top/SceneSetupGroup/RoomStyleBtn/Normal").gameObject.activeSelf);
			Assert.False(Session.Find(screen, "Main/Top/SceneSetupGroup/RoomStyleBtn/Tour").gameObject.activeSelf);
			Assert.True(Session.Find(screen, "Main/Top/SceneSetupGroup/SceneLeft").gameObject.activeSelf);
			Assert.Equal("Settings", Text(screen, "Main/Top/SceneSetupGroup/SetupBtn/Label"));
			Assert.Equal("Common-FemaleIcon", Row(screen, "Name", "Mika").parent.Find("Sex").GetComponent<UISprite>().spriteName);

			Session.Press(OpenSeatMenu(screen, "Mika").Find("Grid/4Owner").gameObject);

			Assert.True(Session.ServerLogged("recv CS_TRANSFER_ROOM_LEADER { 1:20002 }"));
			Assert.True(FrameLoop.Run(() => room.LeaderID == 20002, 5f));
			Assert.False(room.IsLeader(10001));
			Assert.True(room.GetRoomPlayerInfoFromId(20002).MemInfo.IsReady);
			Assert.False(Session.Find(screen, "Main/Top/SceneSetupGroup/SceneRight").gameObject.activeSelf);
			Session.Press(Session.Find(screen, "Main/Top/SceneSetupGroup/SetupBtn").gameObject);
			Assert.True(Session.TipShown("Only the room leader can change the room's settings."));

			Session.Press(Session.Find(screen, "Main/Bottom/ButtonGroup/ReadyButton").gameObject);

			Assert.True(Session.ServerLogged("recv CS_SET_ROOM_READY_STATUS { 1:True }"));
			Assert.True(FrameLoop.Run(() => room.GetRoomPlayerInfoFromId(10001).MemInfo.IsReady, 5f));
		}

		// The stage: in the player's own room (the default dance stage, not in stagecfg), the leader's right
		// arrow steps to the next dance stage of stagecfg in id order and sends it with the room's song
		// (CS_SET_ROOM_MUSIC: song 1, level 0, mode 1, no password, stage 11); the room shows its name. The left
		// arrow steps back, past the first stage to the last (12).
		[Fact]
		public void DanceRoom_StageArrows_ShowTheNextStage()
		{
			Assert.True(Session.ToLobby("data/replies-rooms.json") || Session.InLobby(30f));
			GUIBase screen = EnterOwnRoom();
			// The chat's long-press button shows only while dancing or at a wedding (MusicDanceMain.InDanceRoom,
			// WeddingProcessLogic.bStart); in the room the chat keeps its click button, which opens the full chat (its
			// handler, OpenChatCtrl.OnHoldChat, is the long press's), closed again by the return key.
			GUIChatMain chat = DynamicUI.GetInstance().ChatUI;
			Assert.False(Session.Find(chat, "Main/GamingButton").gameObject.activeSelf);
			Transform chatPanel = Session.Find(chat, "Main/MainPanel");
			Assert.Equal(-2000f, chatPanel.localPosition.y);
			Session.Press(Session.Find(chat, "Main/ChatButton").gameObject);
			Assert.Equal(0f, chatPanel.localPosition.y);
			Assert.True(chat.OnSystemKeyReturn());
			Assert.Equal(-2000f, chatPanel.localPosition.y);

			// The room opens on newbasecfg's default dance stage, stagecfg 1, and shows its name.
			Assert.Equal("Plaza", Text(screen, "Main/Top/SceneSetupGroup/SceneName"));
			Session.Press(Session.Find(screen, "Main/Top/SceneSetupGroup/SceneRight").gameObject);

			Assert.True(Session.ServerLogged("recv CS_SET_ROOM_MUSIC { 1:1 2:0 3:1 4:\"\" 5:11 }"));
			Assert.Equal("Neon Hall", Text(screen, "Main/Top/SceneSetupGroup/SceneName"));
			Session.Press(Session.Find(screen, "Main/Top/SceneSetupGroup/SceneLeft").gameObject);
			Assert.True(Session.ServerLogged("recv CS_SET_ROOM_MUSIC { 1:1 2:0 3:1 4:\"\" 5:12 }"));
			Assert.Equal("Star Deck", Text(screen, "Main/Top/SceneSetupGroup/SceneName"));
			Assert.Equal(12, MatchRoom.Instance.GetAthliceStageID());
			Assert.Equal("Stand-in Song", Text(screen, "Main/Bottom/ButtonGroup/GameGroup/Info/SongName"));
			// The performance button (InviteRoomEvent.OnHide) hides the stage, then the players' wings as well, then
			// shows all again, its icon following.
			GameObject stage = StageMgr.Instance.StageObject;
			Transform hide = Session.Find(screen, "Main/Top/PerformanceBtn");
			Assert.True(stage.activeSelf);
			Session.Press(hide.gameObject);
			Assert.False(stage.activeSelf);
			Assert.Equal("Common-Performance002", hide.Find("Icon").GetComponent<UISlicedSprite>().spriteName);
			Session.Press(hide.gameObject);
			Assert.False(stage.activeSelf);
			Assert.Equal("Common-Performance003", hide.Find("Icon").GetComponent<UISlicedSprite>().spriteName);
			Session.Press(hide.gameObject);
			Assert.True(stage.activeSelf);
			Assert.Equal("Common-Performance001", hide.Find("Icon").GetComponent<UISlicedSprite>().spriteName);
			// The leader's start (CS_REQ_START_ROOM_DANCE), answered with SC_BEGIN_COUNT_DOWN: the 5-second countdown
			// shows its number from 3.
			UILabel count = Session.Find(screen, "Main/CountDown/CountNumber").GetComponent<UILabel>();
			Assert.False(count.gameObject.activeInHierarchy);
			Assert.True(Session.ClickRoomStart());
			Assert.True(Session.ServerLogged("recv CS_REQ_START_ROOM_DANCE"));
			Assert.True(FrameLoop.Run(() => count.gameObject.activeInHierarchy && count.text == "3", 5f));
			Assert.True(FrameLoop.Run(() => count.text == "2", 2f));
		}

		// A click on the player's seat in the room's list opens the seat's menu over that player's dancer, placed by
		// the scene's main camera (the dancer's point, raised by the ini's operatemenu height, as the UI camera shows it).
		static Transform OpenSeatMenu(GUIBase screen, string name)
		{
			Session.Press(Row(screen, "Name", name).parent.parent.gameObject);
			Transform menu = Session.Find(screen, "Main/OperateGroup");
			Assert.True(menu.gameObject.activeSelf);
			DancePlayer dancer = MatchRoom.Instance.GetPlayerFromRoomOrObserver(MatchRoom.Instance.GetCurrentSelectCharId());
			Assert.Equal(name, dancer.PlayerName);
			Vector3 seat = Camera.main.WorldToScreenPoint(dancer.transform.position + new Vector3(0f, 0.8f, 0f));
			Vector3 shown = GlobalScriptInstanceMgr.Instance._UI2DCamera.WorldToScreenPoint(menu.position);
			Assert.Equal(seat.x, shown.x, 1);
			Assert.Equal(seat.y, shown.y, 1);
			Assert.InRange(shown.y, 0f, Screen.height);
			return menu;
		}

		// The kick: the leader clicks Mika's seat and the menu's kick button sends CS_KICK_OUT_ROOM_MEMBER; the
		// server's SC_EXIT_ROOM for her takes her seat off the screen while the player stays in the room.
		[Fact]
		public void DanceRoom_LeaderKicksAMember()
		{
			Assert.True(Session.ToLobby("data/replies-rooms.json") || Session.InLobby(30f));
			GUIBase screen = EnterOwnRoom();

			Session.Press(OpenSeatMenu(screen, "Mika").Find("Grid/6Kick").gameObject);

			Assert.True(Session.ServerLogged("recv CS_KICK_OUT_ROOM_MEMBER { 1:20002 }"));
			Assert.True(FrameLoop.Run(() => Labels(screen, "Name").Count == 1, 5f));
			Assert.Equal("Dancer", Labels(screen, "Name")[0]);
			Assert.Equal(101, MatchRoom.Instance.RoomID);
			Assert.Null(MatchRoom.Instance.GetRoomPlayerInfoFromId(20002));
		}

		// Rina's Stage (room 104) joined from the room list, by its row or by its id typed into the search field (a typed
		// id that is no number only brings the tip): the server seats Rina, Kai and the player, who leads it, in lovers
		// rhythm mode (its teams: the player and Rina, Kai alone), with Toru watching.
		static GUIBase JoinRinasStage(bool byId = false)
		{
			GUIBase list = OpenRoomList();
			// After the 2 s limit on joins (a test before may have joined a room just now).
			FrameLoop.Run(() => false, 2.1f);
			if (byId)
			{
				Session.Type(Session.Find(list, "Main/Search/Input").gameObject, "1O4");
				Session.Press(Session.Find(list, "Main/Search/JoinBtn").gameObject);
				Assert.True(Session.TipShown("Please enter a valid room ID."));
				Session.Type(Session.Find(list, "Main/Search/Input").gameObject, "104");
				Session.Press(Session.Find(list, "Main/Search/JoinBtn").gameObject);
			}
			else
			{
				Session.Press(Row(list, "Name", "Rina's Stage").parent.gameObject);
			}
			Assert.True(Session.ServerLogged("recv CS_JOIN_DANCE_ROOM { 1:104 2:\"\" 3:0 }"));
			GUIBase room = Opened(GUIDefines.UI_ASSET_ID.MatchRoom, "Main/Top/RoomName");
			Assert.True(FrameLoop.Run(() => Names(room, "PlayerGrid").Count == 3, 10f));
			Assert.Equal(new List<string> { "Rina", "Kai", "Dancer" }, Names(room, "PlayerGrid"));
			Assert.Equal(new List<string> { "Toru" }, Names(room, "ObserverGrid"));
			return room;
		}

		// The names on the rows of the room's dancers (PlayerGrid) or watchers (ObserverGrid).
		static List<string> Names(GUIBase room, string grid)
		{
			List<string> names = new List<string>();
			foreach (Transform row in Session.Shown(room, "Main/PlayerList/ListGroup/" + grid))
			{
				names.Add(row.Find("Player/Name").GetComponent<UILabel>().text);
			}
			return names;
		}

		// A click on a watcher's row opens the seat menu for that watcher.
		static Transform OpenWatcherMenu(GUIBase screen, string name)
		{
			Transform row = Session.Shown(screen, "Main/PlayerList/ListGroup/ObserverGrid").Find(item => item.Find("Player/Name").GetComponent<UILabel>().text == name);
			Session.Press(row.gameObject);
			Transform menu = Session.Find(screen, "Main/OperateGroup");
			Assert.True(menu.gameObject.activeSelf);
			Assert.Equal(name, MatchRoom.Instance.GetPlayerFromRoomOrObserver(MatchRoom.Instance.GetCurrentSelectCharId()).PlayerName);
			return menu;
		}

		// The seats: in Rina's Stage the player's own seat menu offers to stand up (CS_STAND_UP); the server's
		// SC_STAND_UP moves the player to the watchers beside Toru, and the lead passes to Rina, the first dancer. The
		// player's watcher row offers to sit down (its menu is closed here); on the stage, Toru's watching place opens
		// his menu and a click on the free third seat sits the player down there (CS_SIT_DOWN, seat 2), and the
		// server's SC_SIT_DOWN seats the player again.
		[Fact]
		public void DanceRoom_StandUpToWatchAndSitDownAgain()
		{
			Assert.True(Session.ToLobby("data/replies-rooms.json") || Session.InLobby(30f));
			GUIBase screen = JoinRinasStage();

			Transform menu = OpenSeatMenu(screen, "Dancer");
			Assert.Equal("Room-StandUp", menu.Find("Grid/8Standup/Sprite").GetComponent<UISprite>().spriteName);
			Session.Press(menu.Find("Grid/8Standup").gameObject);

			Assert.True(Session.ServerLogged("recv CS_STAND_UP { }"));
			Assert.True(FrameLoop.Run(() => Names(screen, "ObserverGrid").Count == 2, 5f));
			Assert.Equal(new List<string> { "Toru", "Dancer" }, Names(screen, "ObserverGrid"));
			Assert.Equal(new List<string> { "Rina", "Kai" }, Names(screen, "PlayerGrid"));
			Assert.True(FrameLoop.Run(() => MatchRoom.Instance.LeaderID == 20004, 5f));

			menu = OpenWatcherMenu(screen, "Dancer");
			Assert.Equal("Room-SitDown", menu.Find("Grid/8Standup/Sprite").GetComponent<UISprite>().spriteName);
			Session.Press(menu.Find("Cancel").gameObject);
			Assert.True(FrameLoop.Run(() => !menu.gameObject.activeSelf, 5f));

			// On the stage: the place where Toru watches opens his menu; the free third seat seats the player there.
			Session.Press(Place(MatchRoom.Instance.GetObserverPlayerFromCharId(20003)).gameObject);
			Assert.True(menu.gameObject.activeSelf);
			Assert.Equal(20003, MatchRoom.Instance.GetCurrentSelectCharId());
			Session.Press(menu.Find("Cancel").gameObject);
			Transform seat = StageMgr.Instance.StagePointObject.transform.Find("Seat3");
			Assert.True(seat.GetComponent<BoxCollider>().enabled);
			Session.Press(seat.gameObject);

			Assert.True(Session.ServerLogged("recv CS_SIT_DOWN { 1:2 }"));
			Assert.True(FrameLoop.Run(() => Names(screen, "PlayerGrid").Count == 3, 5f));
			Assert.Equal(new List<string> { "Toru" }, Names(screen, "ObserverGrid"));
			Assert.NotNull(MatchRoom.Instance.GetRoomPlayerInfoFromId(10001));
		}

		// The teams and actions in Rina's Stage (joined by its typed id): the leader moves Kai to the other team from his seat menu
		// (CS_CHANGE_TEAM) and the server's teams show on the rows (Kai now with the player, Rina alone). The action
		// button opens the action panel with roomaction's single actions (the plaza's Wave and three more); one is played (CS_ROOM_ACTION) and
		// closes the panel, and another picked while it still runs is refused with the tip.
		[Fact]
		public void DanceRoom_ChangeTeamAndPlayAnAction()
		{
			Assert.True(Session.ToLobby("data/replies-rooms.json") || Session.InLobby(30f));
			GUIBase screen = JoinRinasStage(true);
			Assert.True(FrameLoop.Run(() => Team(screen, "Kai") == 2, 5f));
			Assert.Equal(1, Team(screen, "Rina"));

			Session.Press(OpenSeatMenu(screen, "Kai").Find("Grid/9Team").gameObject);

			Assert.True(Session.ServerLogged("recv CS_CHANGE_TEAM { 1:20005 }"));
			Assert.True(FrameLoop.Run(() => Team(screen, "Kai") == 1, 5f));
			Assert.Equal(2, Team(screen, "Rina"));
			Assert.Equal(1, Team(screen, "Dancer"));

			// Rina's seat menu stays open while the player bows; the server's SC_EXIT_ROOM for Rina closes it.
			Transform menu = OpenSeatMenu(screen, "Rina");
			Session.Press(Session.Find(screen, "Main/RightGroup/SmallBtnGroup/ActButton").gameObject);
			Transform panel = Session.Find(screen, "Main/ActArea");
			Assert.True(panel.gameObject.activeSelf);
			Assert.Equal("Actions", panel.Find("Title").GetComponent<UILabel>().text);
			Assert.Equal(new List<string> { "Wave", "Cheer", "Bow", "Spin" }, Labels(screen, "ActName"));
			Session.Press(Row(screen, "ActName", "Bow").parent.gameObject);

			Assert.True(Session.ServerLogged("recv CS_ROOM_ACTION { 1:5 }"));
			Assert.False(panel.gameObject.activeSelf);
			Session.Click(Session.Find(screen, "Main/RightGroup/SmallBtnGroup/ActButton").gameObject);
			Session.Click(Row(screen, "ActName", "Spin").parent.gameObject);
			Assert.True(Session.TipShown("You are already doing an action."));
			Assert.False(Session.ServerLogged("recv CS_ROOM_ACTION { 1:6 }", 1f));
			Assert.True(FrameLoop.Run(() => !menu.gameObject.activeSelf, 5f));
			Assert.Equal(new List<string> { "Kai", "Dancer" }, Names(screen, "PlayerGrid"));
		}

		// The stage's place (seat or watcher's place) where a dancer stands.
		static Transform Place(DancePlayer dancer)
		{
			foreach (Transform place in StageMgr.Instance.StagePointObject.transform)
			{
				if (place.position == dancer.transform.position)
				{
					return place;
				}
			}
			return null;
		}

		// The team a dancer's row shows (its Team1 or Team2 mark; 0 for neither).
		static int Team(GUIBase room, string name)
		{
			Transform row = Session.Shown(room, "Main/PlayerList/ListGroup/PlayerGrid").Find(item => item.Find("Player/Name").GetComponent<UILabel>().text == name);
			return row.Find("Team1").gameObject.activeSelf ? 1 : row.Find("Team2").gameObject.activeSelf ? 2 : 0;
		}
	}
}
