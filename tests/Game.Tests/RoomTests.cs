using System.Collections.Generic;
using System.Reflection;
using Legacy26;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	// Jobs 9 to 12 and 87 from the lobby: song choice, room list, invitations and the dance room, answered from
	// data/replies-rooms.json.
	public class RoomTests
	{
		// Job 9: the song screen's start asks for the lock state of the songs the music list locks (song 2: Lock 1);
		// the hot tab asks for the hot list, whose songs fill the Hot list; buying the selected locked song sends
		// its own price and currency (Tariff 100, UnLock 0 = diamonds), and the server's unlock opens it.
		[Fact]
		public void SelectMusic_LockInfo_HotList_AndBuyUnlock()
		{
			Assert.True(Session.ToLobby("data/replies-rooms.json"));
			SelectMuscMgr music = SelectMuscMgr.Instance;
			FieldInfo queried = typeof(SelectMuscMgr).GetField("m_bQueryedLockMusic", BindingFlags.NonPublic | BindingFlags.Instance);

			music.Send_QueryMusicLockInfo();
			music.InitData(EMusicType.All);

			Assert.True(Session.ServerLogged("recv CS_QUERY_MUSIC_LOCK_INFO { 1:[2] }"));
			Assert.True(FrameLoop.Run(() => (bool)queried.GetValue(music), 5f));
			Assert.False(music.IsMusicLock(1, EMusicLevel.EMusicLevel_Easy));
			Assert.True(music.IsMusicLock(2, EMusicLevel.EMusicLevel_Easy));

			music.SetMusicFilter(EMusicType.Hot);

			Assert.True(Session.ServerLogged("recv CS_QUERY_HOT_MUSIC_LIST"));
			Assert.True(FrameLoop.Run(() => music.GetMusicDataLst(EMusicType.Hot).Count == 2, 5f));
			Assert.Equal("Locked Song", music.GetMusicDataLst(EMusicType.Hot)[0].M_szName);

			music.SelectMusic(GlobalScriptInstanceMgr.Instance._DataLoader.GetMusicData(2), false);
			music.Send_BuyUnlockMusic(2);

			Assert.True(Session.ServerLogged("recv CS_BUY_UNLOCK_MUSIC { 1:2 2:0 3:100 }"));
			Assert.True(FrameLoop.Run(() => !music.IsMusicLock(2, EMusicLevel.EMusicLevel_Easy), 5f));
		}

		// Job 9's high-score list: the song screen's record query for the selected song and level (rank type 39,
		// ranks 0 to RECORD_NUM - 1, tagged for this screen) is answered with the song's ranking, which lands in that
		// song's records for the mode and level the reply names.
		[Fact]
		public void SelectMusic_RecordQuery_FillsTheSongsRanking()
		{
			Assert.True(Session.ToLobby("data/replies-rooms.json"));
			SelectMuscMgr music = SelectMuscMgr.Instance;
			music.MusicMode = EDanceMode.DANCE_MODE_DYNAMIC;
			music.InitData(EMusicType.All);

			music.SendQueryMusicRecord(1, 0, CommonHeader.RECORD_NUM - 1);

			Assert.True(Session.ServerLogged("recv CS_QUERY_RANK_LIST { 1:39 2:0 3:" + (CommonHeader.RECORD_NUM - 1) + " 4:{ 1:1 3:1 4:0 5:1 } }"));
			Assert.True(FrameLoop.Run(() => music.GetMusicExtraData(1).GetRecordInfoList(EMusicLevel.EMusicLevel_Easy) != null, 5f));
			List<IxbeLix.MusicRecordInfo> records = music.GetMusicExtraData(1).GetRecordInfoList(EMusicLevel.EMusicLevel_Easy);
			Assert.Equal(2, records.Count);
			Assert.Equal("Mika", records[0].PlayerBaseInfo.Name);
			Assert.Equal(987654, records[0].MaxScore);
		}

		// Job 10: the room list's start prepares the create-room data (first unlocked song, free channel) and the
		// create screen's OK sends CS_CREATE_DANCE_ROOM; the server's SC_JOIN_DANCE_ROOM puts the player in the
		// room as its leader.
		[Fact]
		public void RoomList_CreateRoom_EntersItAsLeader()
		{
			Assert.True(Session.ToLobby("data/replies-rooms.json"));
			RoomListMgrNew rooms = RoomListMgrNew.Instance;
			rooms.InitCreateRoom();

			rooms.SureCreateRoom();

			Assert.True(Session.ServerLogged("recv CS_CREATE_DANCE_ROOM { 2:1 3:"));
			Assert.Contains(" 4:0 5:0 6:False 8:0 }", Session.ServerLog);
			Assert.True(FrameLoop.Run(() => MatchRoom.Instance.RoomID == 101, 5f));
			Assert.Equal("Dance Hall", MatchRoom.Instance.RoomName);
			Assert.True(MatchRoom.Instance.IsLeader(10001));
			Assert.NotNull(MatchRoom.Instance.GetRoomPlayerInfoFromId(10001));
		}

		// Job 10's password rule: joining a locked room from the list is answered with SC_INPUT_ROOM_PASSWORD, whose
		// popup takes the password; its OK (once the 2 s limit on joins has passed) sends the join again with it, and
		// the server lets the player in.
		[Fact]
		public void RoomList_JoinLockedRoom_AsksForThePassword()
		{
			Assert.True(Session.ToLobby("data/replies-rooms.json"));

			RoomListMgrNew.Instance.JoinRoom(new IxbeLix.DanceRoomInfo { RoomId = 102 });

			Assert.True(Session.ServerLogged("recv CS_JOIN_DANCE_ROOM { 1:102 2:\"\" 3:0 }"));
			GUIBase popup = null;
			Assert.True(FrameLoop.Run(() => (popup = DynamicUI.GetInstance().GetUIBase(GUIDefines.UI_ASSET_ID.PasswordInputUI)) != null && popup.IsLoaded(), 10f));
			FrameLoop.Run(() => false, 2.1f);
			Session.Type(Session.Find(popup, "Main/Input").gameObject, "4321");
			Session.Click(Session.Find(popup, "Main/OK").gameObject);

			Assert.True(Session.ServerLogged("recv CS_JOIN_DANCE_ROOM { 1:102 2:\"4321\" 3:0 }"));
			Assert.True(FrameLoop.Run(() => MatchRoom.Instance.RoomID == 102, 5f));
			Assert.Equal("Mika's Room", MatchRoom.Instance.RoomName);
			Assert.True(MatchRoom.Instance.IsLeader(20002));
			Assert.NotNull(MatchRoom.Instance.GetRoomPlayerInfoFromId(10001));
		}

		// Job 10's quick match: the song screen's quick start first asks for the players to roll through; the
		// server's list is kept without the player's own entry.
		[Fact]
		public void QuickMatch_RandomList_LeavesOutThePlayer()
		{
			Assert.True(Session.ToLobby("data/replies-rooms.json"));

			RandMatchPlayer.Instance.SendReqRandList();

			Assert.True(Session.ServerLogged("recv CS_RAND_QUICK_MATCH_CHAR_LIST { }"));
			Assert.True(FrameLoop.Run(() => RandMatchPlayer.Instance.GetNextData() != null, 5f));
			HashSet<string> names = new HashSet<string>();
			for (int i = 0; i < 4; i++)
			{
				names.Add(RandMatchPlayer.Instance.GetNextData().PlayerBaseInfo.Name);
			}
			Assert.Equal(new HashSet<string> { "Mika", "Toru" }, names);
		}

		// Job 12: the room's invite button opens the invite list, whose start asks for the players to invite
		// (strangers); the server's list is the list shown, and a row's invite button sends CS_INVITE_JOIN_DANCE_ROOM
		// for that player.
		[Fact]
		public void Invite_ListFromTheServer_AndInviteAPlayer()
		{
			Assert.True(Session.ToLobby("data/replies-rooms.json"));
			int invites = Session.ServerLogCount("recv CS_INVITE_JOIN_DANCE_ROOM");

			InvitePlayerMgr.Instance.OpenInviteUI();

			Assert.True(Session.ServerLogged("recv CS_QUERY_INVITE_PLAYER_INFOS { 1:0 }"));
			Assert.True(FrameLoop.Run(() => InvitePlayerMgr.Instance.GetShowList().Count == 2, 5f));
			Assert.Equal("Rina", InvitePlayerMgr.Instance.GetShowList()[0].Name);
			Assert.Equal(20003L, InvitePlayerMgr.Instance.GetShowList()[1].CharId);

			InvitePlayerMgr.Instance.InvitePlayer(new InvitePlayerInfoStructure(), 20004);

			Assert.True(Session.ServerLogged("recv CS_INVITE_JOIN_DANCE_ROOM { 1:20004 }"));
			Assert.Equal(invites + 1, Session.ServerLogCount("recv CS_INVITE_JOIN_DANCE_ROOM"));
		}

		// Job 12's answer: an invitation (SC_INVITED_JOIN_DANCE_ROOM; the stand-in server sends Toru's as its answer
		// to inviting him) shows a box with the inviter and the seconds left of its 15 s; its OK answers yes
		// (CS_INVITE_JOIN_ROOM_RESP) and the server puts the player in the inviter's room.
		[Fact]
		public void Invite_Received_ShowsTheCountdownAndOkJoinsTheRoom()
		{
			Assert.True(Session.ToLobby("data/replies-rooms.json"));

			InvitePlayerMgr.Instance.InvitePlayer(new InvitePlayerInfoStructure(), 20003);

			Assert.True(Session.ServerLogged("send SC_INVITED_JOIN_DANCE_ROOM"));
			GUIMessageBox box = DynamicUI.GetInstance().MessageBoxUI;
			UILabel label = null;
			Assert.True(FrameLoop.Run(() => box != null && box.GetUIObject() != null && box.GetUIObject().activeSelf
				&& (label = box.GetUIObject().transform.Find("Main/TxtMode/Label").GetComponent<UILabel>()).text.StartsWith("Toru invites you to dance (1"), 10f));
			int seconds = int.Parse(label.text.Substring("Toru invites you to dance (".Length).Split(' ')[0]);
			Assert.InRange(seconds, 10, 14);

			Session.Click(box.GetUIObject().transform.Find("Main/OKBtn").gameObject);

			Assert.True(Session.ServerLogged("recv CS_INVITE_JOIN_ROOM_RESP { 1:1 2:20003 3:103 }"));
			Assert.True(FrameLoop.Run(() => MatchRoom.Instance.RoomID == 103, 5f));
			Assert.Equal("Toru's Room", MatchRoom.Instance.RoomName);
		}


		// Job 11: in the room the player created, the leader picks Mika on her seat and hands the room over
		// (CS_TRANSFER_ROOM_LEADER); the server's SC_TRANSFER_ROOM_LEADER makes her the leader, who counts as ready.
		// The player, now a member, gets ready (CS_SET_ROOM_READY_STATUS) and the server's ready state shows on the
		// player's seat.
		[Fact]
		public void DanceRoom_HandOverLeaderThenGetReady()
		{
			Assert.True(Session.ToLobby("data/replies-rooms.json"));
			RoomListMgrNew.Instance.InitCreateRoom();
			RoomListMgrNew.Instance.SureCreateRoom();
			MatchRoom room = MatchRoom.Instance;
			Assert.True(FrameLoop.Run(() => room.RoomID == 101 && room.GetRoomPlayerInfoFromId(20002) != null, 10f));

			room.ClickPlayerById(20002);
			room.TransferById();

			Assert.True(Session.ServerLogged("recv CS_TRANSFER_ROOM_LEADER { 1:20002 }"));
			Assert.True(FrameLoop.Run(() => room.LeaderID == 20002, 5f));
			Assert.False(room.IsLeader(10001));
			Assert.True(room.GetRoomPlayerInfoFromId(20002).MemInfo.IsReady);

			room.SendCSSetRoomReadyStatus(true);

			Assert.True(Session.ServerLogged("recv CS_SET_ROOM_READY_STATUS { 1:True }"));
			Assert.True(FrameLoop.Run(() => room.GetRoomPlayerInfoFromId(10001).MemInfo.IsReady, 5f));
		}

		// Job 11's kick: the leader picks Mika on her seat and kicks her out (CS_KICK_OUT_ROOM_MEMBER); the server's
		// SC_EXIT_ROOM for her takes her seat away while the player stays in the room.
		[Fact]
		public void DanceRoom_LeaderKicksAMember()
		{
			Assert.True(Session.ToLobby("data/replies-rooms.json"));
			FrameLoop.Run(() => false, 2.1f);
			RoomListMgrNew.Instance.InitCreateRoom();
			RoomListMgrNew.Instance.SureCreateRoom();
			MatchRoom room = MatchRoom.Instance;
			Assert.True(FrameLoop.Run(() => room.RoomID == 101 && room.GetRoomPlayerInfoFromId(20002) != null, 10f));

			room.ClickPlayerById(20002);
			room.KickPlayerById();

			Assert.True(Session.ServerLogged("recv CS_KICK_OUT_ROOM_MEMBER { 1:20002 }"));
			Assert.True(FrameLoop.Run(() => room.GetRoomPlayerInfoFromId(20002) == null, 5f));
			Assert.Equal(101, room.RoomID);
			Assert.NotNull(room.GetRoomPlayerInfoFromId(10001));
		}
	}
}
