using System.Collections.Generic;
using System.Linq;
using IxbeLix;
using Legacy26;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	// The lobby's rankings, guild, guild shop and tasks, red packets, notices, photo album, social invites and share,
	// the server answering from data/replies-guild.json.
	public class GuildTests
	{
		// The lobby's ranking building (GUIGameMain.OnClickRanking) opens the ranking screen; its weekly
		// popularity board opens the single-player board, which asks for the cheers done today
		// (CS_QUERY_WORSHIP_ON_RANK_INFOS) and the first page (CS_QUERY_RANK_LIST): the server's three players
		// fill the first three places, their rank and score (rankingtitle's record text) shown. The second
		// one was cheered today: choosing him and cheering sends nothing and tips; the first one's cheer goes
		// out (CS_WORSHIP_ON_RANK) and counts against newbasecfg's Ranking.WorshipTimes. The award button asks for the
		// board's rank prizes (CS_REQ_RANK_PRIZE): onthelist's three rank rows are listed, each with the server's prize,
		// and a click on the second one's prize shows its detail (the public screen's DescribePanel); the prizes' close hides
		// them. Back on the ranking screen, the goddess and guild boards list their pages, the two-player lovers' board (its
		// switch on in the login's server info) lists its pairs, shows a chosen pair's buttons and its own rank prizes
		// (CS_REQ_RANK_PRIZE { 1:5 }), and the song-points board opens the song list.
		[Fact]
		public void Rankings_BoardListsThePlayersAndCheersOnce()
		{
			Assert.True(Session.ToLobby("data/replies-guild.json") || Session.InLobby(30f));
			RankingsLogic rankings = RankingsLogic.Instance;
			Assert.True(Session.LobbyClick("Buildings/Ranking"));

			GUIRankingMain main = null;
			Assert.True(FrameLoop.Run(() => (main = DynamicUI.GetInstance().RankingMain) != null && main.IsCreate() && main.IsLoaded(), 10f));
			// The opening asks for the top ones of the boards in Main/RankingMainPanel's clip range (the current board and
			// its neighbours: popularity, lovers, guild), each showing its top player's name and picture (the lovers' board
			// both); the right arrow comes to the song-points board, whose first panel asks for its top one.
			Transform loop = Session.Find(main, "Main/RankingMainPanel/LoopPanel");
			Assert.True(Session.ServerLogged("recv CS_QUERY_TOP_ONE_RANKS { 1:[2,5,50] 2:0 }"));
			Assert.True(Session.ServerLogged("recv CS_QUERY_GUILD_TOP_ONE_RANKS { 1:[2,5,50] 2:0 }"));
			Assert.True(FrameLoop.Run(() => Session.ShowsPicture(loop.Find("PopularityWeek/Photo_1"), "photos/20002/a_s.jpg")
				&& Session.ShowsPicture(loop.Find("LoversWeek/Photo_1"), "playericon101_iconpkg") && Session.ShowsPicture(loop.Find("LoversWeek/Photo_2"), "playericon201_iconpkg"), 5f));
			Assert.Equal(new[] { "Mika", "Ken", "Aya", "" }, new[] { "PopularityWeek/Name_1", "LoversWeek/Name_1", "LoversWeek/Name_2", "SinglePoints/Name_1" }.Select(name => loop.Find(name).GetComponent<UILabel>().text));
			Session.Press(Session.Find(main, "Main/RightArrow").gameObject);
			Assert.True(Session.ServerLogged("recv CS_QUERY_TOP_ONE_RANKS { 1:[2,5] 2:1 }"));
			Assert.True(Session.ServerLogged("recv CS_QUERY_RANK_LIST { 1:39 2:0 3:0 4:{ 1:1 2:True "));
			Assert.True(FrameLoop.Run(() => Session.ShowsPicture(loop.Find("SinglePoints/Photo_1"), "playericon101_iconpkg"), 5f));
			Assert.Equal("Rio", loop.Find("SinglePoints/Name_1").GetComponent<UILabel>().text);
			Session.Click(Session.Find(main, "Main/RankingMainPanel/LoopPanel/PopularityWeek").gameObject);

			GUIRankingDetailSinglePlayer board = null;
			Assert.True(FrameLoop.Run(() => (board = DynamicUI.GetInstance().RankingDetailSingle) != null && board.IsCreate() && board.IsLoaded(), 10f));
			Assert.True(Session.ServerLogged("recv CS_QUERY_WORSHIP_ON_RANK_INFOS"));
			Assert.True(Session.ServerLogged("recv CS_QUERY_RANK_LIST { 1:2 2:0 "));
			Transform first = Session.Find(board, "Main/ShowArea/NormalPhotoShow/First");
			Transform second = Session.Find(board, "Main/ShowArea/NormalPhotoShow/Second");
			Transform third = Session.Find(board, "Main/ShowArea/NormalPhotoShow/Third");
			Assert.True(FrameLoop.Run(() => third.Find("Score").GetComponent<UILabel>().text != "", 5f));
			Assert.Equal("1200 pts", first.Find("Score").GetComponent<UILabel>().text);
			Assert.Equal("1", first.Find("Rank").GetComponent<UILabel>().text);
			Assert.Equal("800 pts", second.Find("Score").GetComponent<UILabel>().text);
			Assert.Equal("2", second.Find("Rank").GetComponent<UILabel>().text);
			Assert.Equal("500 pts", third.Find("Score").GetComponent<UILabel>().text);
			Assert.Equal("3", third.Find("Rank").GetComponent<UILabel>().text);
			// The first place's title: name, sex, VIP badge, tag and guild.
			Assert.Equal("Mika", first.Find("Player/Name").GetComponent<UILabel>().text);
			Assert.Equal("Common-FemaleIcon", first.Find("Player/Sex").GetComponent<UISprite>().spriteName);
			Assert.Equal("VIP3", first.Find("Player/VipLevel").GetComponent<UISprite>().spriteName);
			Assert.Equal("Dance Queen", first.Find("Player/TagGroup/Tag").GetComponent<UILabel>().text);
			Assert.Equal("Starlight", first.Find("Player/GuildName").GetComponent<UILabel>().text);
			foreach (Transform place in new[] { first, second, third })
			{
				Assert.True(place.Find("Score").gameObject.activeInHierarchy && place.Find("Rank").gameObject.activeInHierarchy);
			}
			Assert.Equal(7, rankings.myRanking);
			Assert.Equal("My rank: 7", Session.Find(board, "Main/ShowArea/TopInfo/MyRankVal").GetComponent<UILabel>().text);
			int left = rankings.GetWorshipRemainingTimes();
			Assert.True(left > 0);

			GameObject cheer = Session.Find(board, "Main/WorshipBtn").gameObject;
			Session.Click(second.gameObject);
			Assert.Equal(20003L, board.detailCharId);
			Assert.Equal(second.Find("Back").localScale.x + 4, Session.Find(board, "Main/ShowArea/NormalPhotoShow/SelectMask").localScale.x);
			Session.Click(cheer);
			Assert.True(Session.TipShown("You have cheered this player today."));
			Session.Click(first.gameObject);
			FrameLoop.Run(() => false, 1.1f);
			// The chosen dancer stands under the board's BodyPanel once the server's look for it has come.
			Assert.Equal(20002L, Session.Find(board, "Main/PlayArea/BodyPanel/Offset").GetComponentInChildren<DancePlayer>()?.CharId);
			Session.Click(cheer);

			Assert.True(Session.ServerLogged("recv CS_WORSHIP_ON_RANK { 1:2 2:20002 }"));
			Assert.Equal(1, Session.ServerLogCount("recv CS_WORSHIP_ON_RANK "));
			Assert.True(FrameLoop.Run(() => rankings.IsWorshipedToday(20002), 5f));
			Assert.Equal(left - 1, rankings.GetWorshipRemainingTimes());
			Assert.True(Session.TipShown("The player gained 5 popularity."));
			Assert.True(Session.TipShown("Cheers left today: " + (left - 1) + "/3"));

			Session.Press(Session.Find(board, "Main/AwardBtn").gameObject);
			Assert.True(Session.ServerLogged("recv CS_REQ_RANK_PRIZE { 1:2 }"));
			List<Transform> prizes = null;
			Assert.True(FrameLoop.Run(() => (prizes = Filled(Session.Find(board, "Main/AwardArea/AwardInfo/Grid"), "Label")).Count == 3
				&& prizes.TrueForAll(row => row.Find("Awards/Item_00") != null), 5f));
			Assert.Equal(new[] { "Rank 1  Prize free diamonds x100", "Rank 2  Prize free diamonds x50", "Rank 3 ~ 10  Prize free diamonds x20" },
				prizes.ConvertAll(row => row.Find("Label").GetComponent<UILabel>().text));
			Assert.Equal("Weekly prizes are sent by mail when the week ends.", Session.Find(board, "Main/AwardArea/BGP/Tip").GetComponent<UILabel>().text);
			Session.Click(prizes[1].Find("Awards/Item_00").gameObject);
			GUIBase shown = DynamicUI.GetInstance().PublicUI;
			Assert.True(Session.Find(shown, "DescribePanel").gameObject.activeSelf);
			Assert.Equal("Chocolate", Session.Find(shown, "DescribePanel/BigIcon/Item/Name").GetComponent<UILabel>().text);
			Assert.Equal("x5", Session.Find(shown, "DescribePanel/BigIcon/Item/Count").GetComponent<UILabel>().text);
			Session.Press(Session.Find(board, "Main/AwardArea/CloseBtn").gameObject);
			Assert.False(Session.Find(board, "Main/AwardArea").gameObject.activeSelf);
			Session.Click(Session.Find(board, "Main/CloseBtn").gameObject);
			Session.Press(Session.Find(DynamicUI.GetInstance().RankingMain, "Main/CloseBtn").gameObject);
			Assert.True(Session.InLobby(10f));

			// The goddess and guild boards list the server's answers to their queries (the guild's CS_QUERY_GUILD_RANK_LIST).
			string[][] boards = { new[] { "GoddessWeek", "CS_QUERY_RANK_LIST { 1:14 2:0 ", "First", "2600 pts", "2100 pts" },
				new[] { "GuildExpWeek", "CS_QUERY_GUILD_RANK_LIST { 1:50 2:0 ", "FirstGuild", "9100 pts", "7300 pts" } };
			foreach (string[] kind in boards)
			{
				Assert.True(Session.LobbyClick("Buildings/Ranking"));
				Assert.True(FrameLoop.Run(() => (main = DynamicUI.GetInstance().RankingMain) != null && main.IsCreate() && main.IsLoaded() && main.IsShow(), 10f));
				Session.Press(Session.Find(main, "Main/RankingMainPanel/LoopPanel/" + kind[0]).gameObject);
				Assert.True(FrameLoop.Run(() => (board = DynamicUI.GetInstance().RankingDetailSingle) != null && board.IsCreate() && board.IsLoaded(), 10f));
				Assert.True(Session.ServerLogged("recv " + kind[1]));
				Transform places = Session.Find(board, "Main/ShowArea/NormalPhotoShow");
				Assert.True(FrameLoop.Run(() => places.Find("Second/Score").GetComponent<UILabel>().text == kind[4], 5f));
				Assert.Equal(kind[3], places.Find(kind[2] + "/Score").GetComponent<UILabel>().text);
				Assert.Equal("", places.Find("Third/Score").GetComponent<UILabel>().text);
				if (kind[0] == "GuildExpWeek")
				{
					// A guild's row asks for the guild (CS_QUERY_GUILD_INFO) and the guild board shows the answer.
					Session.Click(places.Find("Second").gameObject);
					Transform guild = Session.Find(board, "Main/DanceGroupArea/Info/Info");
					Assert.True(FrameLoop.Run(() => guild.Find("Name").GetComponent<UILabel>().text == "Moonwalkers", 5f));
					Assert.Equal(new[] { "Lv 2", "12/30", "Shine on stage" }, new[] { "Level", "MemberCount", "Notice" }.Select(name => guild.Find(name).GetComponent<UILabel>().text));
				}
				Session.Click(Session.Find(board, "Main/CloseBtn").gameObject);
				Session.Press(Session.Find(DynamicUI.GetInstance().RankingMain, "Main/CloseBtn").gameObject);
				Assert.True(Session.InLobby(10f));
			}

			Assert.True(Session.LobbyClick("Buildings/Ranking"));
			Assert.True(FrameLoop.Run(() => (main = DynamicUI.GetInstance().RankingMain) != null && main.IsCreate() && main.IsLoaded() && main.IsShow(), 10f));
			Session.Press(Session.Find(main, "Main/RankingMainPanel/LoopPanel/LoversWeek").gameObject);
			GUIBase pairs = null;
			Assert.True(FrameLoop.Run(() => (pairs = DynamicUI.GetInstance().RankingDetailDouble) != null && pairs.IsCreate() && pairs.IsLoaded(), 10f));
			Assert.False(DynamicUI.GetInstance().IsUICreated(GUIDefines.UI_ASSET_ID.RankingDetailSingle));
			Assert.True(Session.ServerLogged("recv CS_QUERY_RANK_LIST { 1:5 2:0 "));
			Transform rows = Session.Find(pairs, "Main/ShowArea/NormalPhotoShow");
			Assert.True(FrameLoop.Run(() => rows.Find("Third/Score").GetComponent<UILabel>().text != "", 5f));
			Assert.Equal(new[] { "Ken & Aya 980 pts", "Leo & Nana 760 pts", "Sam & Hana 430 pts" }, new[] { "First", "Second", "Third" }.Select(place => Pair(rows.Find(place))));
			Assert.Equal(new[] { "Common-MaleIcon", "Common-FemaleIcon" }, new[] { "First/Player1/Sex", "First/Player2/Sex" }.Select(title => rows.Find(title).GetComponent<UISprite>().spriteName));
			Assert.Equal("Top couples of the week", rows.Find("First/RankGroup/RankName").GetComponent<UILabel>().text);
			Assert.Equal("Top couples of the week", Session.Find(pairs, "Main/ShowArea/TopInfo/RankName").GetComponent<UILabel>().text);
			Assert.True(Session.ServerLogged("recv CS_SHOW_PLAYER_APPEARANCE_INFO { 1:20021 2:7 3:20022 }"));
			Session.Click(rows.Find("Second").gameObject);
			Assert.True(Session.ServerLogged("recv CS_SHOW_PLAYER_APPEARANCE_INFO { 1:20023 2:7 3:20024 }"));
			Assert.True(FrameLoop.Run(() => Session.Find(pairs, "Main/PlayArea/BtnGroup/FuncBtn").gameObject.activeSelf, 5f));
			PlayerAvatarBodyDoubleCtrl couple = Session.Find(pairs, "Main/PlayArea/BodyPanel").GetComponent<PlayerAvatarBodyDoubleCtrl>();
			// The couple stands under BodyPanel, the boy first (the reply gives Nana sex 1, Leo sex 0).
			Assert.True(FrameLoop.Run(() => couple.GetPlayerByIndex(0)?.CharId == 20024 && couple.GetPlayerByIndex(1)?.CharId == 20023, 5f));
			Session.Click(rows.Find("Second").gameObject);
			Session.Click(Session.Find(pairs, "Main/WorshipBtn2").gameObject);
			Assert.True(Session.ServerLogged("recv CS_WORSHIP_ON_RANK { 1:5 2:20024 }"));
			Assert.Equal(1, Session.ServerLogCount("recv CS_SHOW_PLAYER_APPEARANCE_INFO { 1:20023 "));
			Session.Press(Session.Find(pairs, "Main/AwardBtn").gameObject);
			Assert.True(Session.ServerLogged("recv CS_REQ_RANK_PRIZE { 1:5 }"));
			Assert.True(FrameLoop.Run(() => (prizes = Filled(Session.Find(pairs, "Main/AwardArea/AwardInfo/Grid"), "Label")).Count == 2
				&& prizes.TrueForAll(row => row.Find("Awards/Item_00") != null), 5f));
			Assert.Equal(new[] { "Rank 1  Prize free diamonds x200", "Rank 2 ~ 5  Prize free diamonds x80" }, prizes.ConvertAll(row => row.Find("Label").GetComponent<UILabel>().text));
			Session.Press(Session.Find(pairs, "Main/AwardArea/CloseBtn").gameObject);
			Assert.False(Session.Find(pairs, "Main/AwardArea").gameObject.activeSelf);
			Session.Press(Session.Find(pairs, "Main/CloseBtn").gameObject);
			Assert.True(FrameLoop.Run(() => !DynamicUI.GetInstance().IsUICreated(GUIDefines.UI_ASSET_ID.RankingDetailDouble) && main.IsShow(), 5f));

			// The song-points board opens the song list: the songs, named on their rows once the list has stood a second (the
			// rows stand in MusicPanel's clip range), the first difficulty tab on, the server's music activity
			// (CS_QUERY_MUSIC_ACTIVITY: title, songs and the chosen level's prizes), the hard one chosen by its tab, a song
			// chosen by its row showing its look button, which opens the song's points board (the server's page for the song,
			// mode and level), its title and top line naming the mode (messages 371 and on, one a mode), the top line its level
			// too; the traditional mode's panel opens that mode's song list and board (the server's page for mode 2) likewise.
			Session.Press(Session.Find(main, "Main/RankingMainPanel/LoopPanel/SinglePoints").gameObject);
			GUIRankingSongList songs = null;
			Assert.True(FrameLoop.Run(() => (songs = DynamicUI.GetInstance().RankingSongList) != null && songs.IsCreate() && songs.IsLoaded(), 10f));
			List<Transform> songRows = null;
			Assert.True(FrameLoop.Run(() => (songRows = Session.Shown(songs, "Main/RightGroup/MusicPanel/MusicList")).Count == 2, 5f));
			FrameLoop.Run(() => false, 1f);
			Assert.True(songRows.TrueForAll(row => row.Find("Group/MusicName").gameObject.activeInHierarchy));
			Assert.Equal(new[] { "Stand-in Song", "Locked Song" }, songRows.Select(row => row.Find("Group/MusicName").GetComponent<UILabel>().text));
			// A drag of two rows up on a row (UICamera's press and a drag a frame, sent on to MusicPanel's UIDraggablePanel
			// by the row's UIDragPanelContents) scrolls the first row out of the range; dragged back down, it shows again.
			GameObject dragged = songRows[1].gameObject;
			dragged.SendMessage("OnPress", true);
			for (int step = 0; step < 8; step++)
			{
				if (step == 4)
				{
					Assert.False(songRows[0].Find("Group/MusicName").gameObject.activeInHierarchy);
					Assert.True(songRows[1].Find("Group/MusicName").gameObject.activeInHierarchy);
				}
				dragged.SendMessage("OnDrag", new Vector2(0f, step < 4 ? 100f : -100f));
				FrameLoop.Run(() => false, 0.05f);
			}
			dragged.SendMessage("OnPress", false);
			Assert.True(FrameLoop.Run(() => songRows[0].Find("Group/MusicName").gameObject.activeInHierarchy, 5f));
			Assert.True(Session.ServerLogged("recv CS_QUERY_MUSIC_ACTIVITY"));
			string activity = "Main/LeftGroup/RankingInfo/ActivityInfo/ActivityInfoPanel";
			Assert.True(FrameLoop.Run(() => Session.Find(songs, activity).gameObject.activeSelf, 5f));
			Assert.Equal("Spring song week: top scores win prizes.", Session.Find(songs, activity + "/Instruction/Instruction").GetComponent<UILabel>().text);
			Assert.Equal(new[] { "Stand-in Song", "Locked Song" }, Session.Shown(songs, activity + "/Song/Grid").Select(song => song.GetComponent<UILabel>().text));
			Assert.Equal(EMusicLevel.EMusicLevel_Easy, SelectMuscMgr.Instance.MusicDifficulty);
			Assert.Equal("Rank 1  100diamonds, Rosex1\n", Session.Find(songs, activity + "/Reward/Reward0").GetComponent<UILabel>().text);
			Session.Click(Session.Find(songs, "Main/RightGroup/DifficultySelect/2Hard").gameObject);
			Assert.Equal(EMusicLevel.EMusicLevel_Hard, RankingsLogic.Instance.CurrentSelMusicLevel);
			Assert.Equal("Rank 1  300diamonds, Teddy bearx1\nRank 2 ~ 5  50diamonds, Rosex3\n", Session.Find(songs, activity + "/Reward/Reward0").GetComponent<UILabel>().text);
			Session.Press(songRows[0].gameObject);
			FrameLoop.Run(() => false, 1f);
			Assert.True(songRows[0].Find("Group/LookBtn").gameObject.activeInHierarchy);
			Assert.False(songRows[1].Find("Group/LookBtn").gameObject.activeSelf);
			Assert.NotNull(Session.Find(songs, "Main/MusicCD/CoverPanel/Cover").GetComponent<UITexture>().mainTexture);
			Session.Click(songRows[0].Find("Group/LookBtn").gameObject);
			Assert.True(FrameLoop.Run(() => (board = DynamicUI.GetInstance().RankingDetailSingle) != null && board.IsCreate() && board.IsLoaded(), 10f));
			Assert.True(Session.ServerLogged("recv CS_QUERY_RANK_LIST { 1:39 2:0 "));
			Transform points = Session.Find(board, "Main/ShowArea/NormalPhotoShow");
			Assert.True(FrameLoop.Run(() => points.Find("Second/Score").GetComponent<UILabel>().text == "2800 pts", 5f));
			Assert.Equal("3100 pts", points.Find("First/Score").GetComponent<UILabel>().text);
			Assert.Equal("Rhythm", points.Find("First/RankGroup/RankType").GetComponent<UILabel>().text);
			Assert.Equal("Rhythm  Hard difficulty", Session.Find(board, "Main/ShowArea/TopInfo/ModeLevel").GetComponent<UILabel>().text);
			Session.PublicReturn();
			Assert.True(FrameLoop.Run(() => (main = DynamicUI.GetInstance().RankingMain) != null && main.IsCreate() && main.IsLoaded() && main.IsShow(), 10f));
			Session.Press(Session.Find(main, "Main/RankingMainPanel/LoopPanel/SinglePointsTraditional").gameObject);
			Assert.True(FrameLoop.Run(() => (songs = DynamicUI.GetInstance().RankingSongList) != null && songs.IsCreate() && songs.IsLoaded(), 10f));
			Assert.True(FrameLoop.Run(() => (songRows = Session.Shown(songs, "Main/RightGroup/MusicPanel/MusicList")).Count == 1, 5f));
			FrameLoop.Run(() => false, 1f);
			Session.Click(songRows[0].gameObject);
			FrameLoop.Run(() => false, 1f);
			Assert.True(songRows[0].Find("Group/LookBtn").gameObject.activeInHierarchy);
			Session.Click(songRows[0].Find("Group/LookBtn").gameObject);
			Assert.True(FrameLoop.Run(() => (board = DynamicUI.GetInstance().RankingDetailSingle) != null && board.IsCreate() && board.IsLoaded()
				&& Session.Find(board, "Main/ShowArea/NormalPhotoShow/First/Score").GetComponent<UILabel>().text == "2500 pts", 10f));
			Assert.Equal("Traditional", Session.Find(board, "Main/ShowArea/NormalPhotoShow/First/RankGroup/RankType").GetComponent<UILabel>().text);
			Assert.Equal("Traditional  Easy difficulty", Session.Find(board, "Main/ShowArea/TopInfo/ModeLevel").GetComponent<UILabel>().text);
			Session.PublicReturn();
			Assert.True(FrameLoop.Run(() => (main = DynamicUI.GetInstance().RankingMain) != null && main.IsCreate() && main.IsLoaded() && main.IsShow(), 10f));
			Session.Press(Session.Find(main, "Main/CloseBtn").gameObject);
			Assert.True(Session.InLobby(10f));
		}

		// A two-player board's row: its pair's names and score.
		static string Pair(Transform row)
		{
			return row.Find("Player1/Name").GetComponent<UILabel>().text + " & " + row.Find("Player2/Name").GetComponent<UILabel>().text + " "
				+ row.Find("Score").GetComponent<UILabel>().text;
		}

			// The player's guild as the guild screen's start asks for it (CS_QUERY_MY_GUILD_INFO): the server's
		// guild info is the game's guild, its leader the player.
		static GuildLogicMain InMyGuild()
		{
			GuildLogicMain guild = GuildLogicMain.Instance;
			guild.Send_CSQueryMyGuildInfoMsg();
			Assert.True(FrameLoop.Run(() => guild.MyGuildInfo != null && guild.MyGuildInfo.GuildId == 5001, 5f));
			return guild;
		}

		// In the player's guild, the lobby's guild building (GUIGameMain.OnClickGuild) opens the guild screen, whose start
		// asks for the guild (CS_QUERY_MY_GUILD_INFO) and then shows the detail board with its tabs.
		static GUIGuildMain OpenMyGuildScreen()
		{
			int asked = Session.ServerLogCount("recv CS_QUERY_MY_GUILD_INFO");
			InMyGuild();
			Assert.True(FrameLoop.Run(() => Session.ServerLogCount("recv CS_QUERY_MY_GUILD_INFO") > asked, 5f));
			asked++;
			Assert.True(Session.LobbyClick("Buildings/Guild"));
			GUIGuildMain screen = null;
			Assert.True(FrameLoop.Run(() => (screen = DynamicUI.GetInstance().GuildMainUI) != null && screen.IsCreate() && screen.IsLoaded()
				&& Session.ServerLogCount("recv CS_QUERY_MY_GUILD_INFO") > asked, 10f));
			Assert.True(FrameLoop.Run(() => Session.Find(screen, "MainUI/SelectionArea").gameObject.activeInHierarchy, 5f));
			return screen;
		}

		// Out of a guild (the quit, CS_QUIT_GUILD, answered by an empty guild info), the lobby's guild building
		// (GUIGameMain.OnClickGuild) opens the guild screen; its create button shows the create group, whose yes with
		// no name typed only tips; with a name and notice typed it sends them (CS_GUILD_CREATE): the player's 120 bound
		// diamonds cover the cost (newbasecfg's CreatGuildFunction, func 3002: 100), and the server's player guild info
		// and guild info show the new guild on the detail board, the player its leader. The sign button opens the
		// sign-in prize (its title the days signed, message 43671; guildsign's next day, 50 coins and 20 contribution,
		// with the level's 20 % bonus), whose yes signs in (CS_GUILD_SIGN_IN): the server's guild property marks it done
		// and counts the day, and the sign button goes. As leader (guildauthority 1) the board has the notice input, whose
		// OK sends the typed notice (CS_MODIFY_NOTICE; the saved notice tips), the recruit call, whose yes sends CS_GUILD_WORLD_INVITE, the icon's
		// photo choice (cancelled) and the dissolve, not the quit. Out of the guild again, the 20 diamonds the server left after the
		// create don't cover a second one: its yes only tips, and the create group's close goes back to the guild list.
		[Fact]
		public void Guild_CreateAndSignIn_FromTheGuildScreen()
		{
			Assert.True(Session.ToLobby("data/replies-guild.json") || Session.InLobby(30f));
			GuildLogicMain guild = GuildLogicMain.Instance;
			guild.Send_CSQuitGuildMsg();
			Assert.True(Session.ServerLogged("recv CS_QUIT_GUILD"));
			Assert.True(FrameLoop.Run(() => guild.MyGuildInfo == null && !guild.isInGuild, 5f));

			Assert.True(Session.LobbyClick("Buildings/Guild"));

			GUIGuildMain screen = null;
			Assert.True(FrameLoop.Run(() => (screen = DynamicUI.GetInstance().GuildMainUI) != null && screen.IsCreate() && screen.IsLoaded(), 10f));
			Session.Click(Session.Find(screen, "MainUI/GroupInfoPanel/Main/CreateBtn").gameObject);
			Assert.True(Session.Find(screen, "MainUI/CreateGroup").gameObject.activeSelf);
			GameObject create = Session.Find(screen, "MainUI/CreateGroup/OkBtn").gameObject;
			Session.Click(create);
			Assert.True(Session.TipShown("Please enter a guild name."));
			Session.Type(Session.Find(screen, "MainUI/CreateGroup/InputName/Input").gameObject, "Moonwalkers");
			Session.Type(Session.Find(screen, "MainUI/CreateGroup/Notice/Input").gameObject, "Dance every day");
			Session.Click(create);

			Assert.True(Session.ServerLogged("recv CS_GUILD_CREATE { 1:\"Moonwalkers\" 2:\"Dance every day\" }"));
			Assert.Equal(1, Session.ServerLogCount("recv CS_GUILD_CREATE "));
			Transform board = Session.Find(screen, "MainUI/GroupDetailInfo");
			Assert.True(FrameLoop.Run(() => board.gameObject.activeSelf && board.Find("Main/Info/Name").GetComponent<UILabel>().text == "Moonwalkers", 5f));
			Assert.Equal("Dance every day", board.Find("Main/Info/Notice").GetComponent<UILabel>().text);
			Assert.Equal("Dancer", board.Find("Main/Info/Leader/Name").GetComponent<UILabel>().text);
			Assert.Equal("Moonwalkers", PlayerControl.GetInstance().ControlPlayer.GuildName);
			Assert.True(guild.IsGuildLeader());
			Assert.Equal(1, guild.MyGuildMemberCount);

			GameObject sign = board.Find("LeftGroup/LeftButtonGroup/SignBtn").gameObject;
			Assert.True(sign.activeSelf);
			Session.Click(sign);
			Assert.True(Session.Find(screen, "MainUI/SignInGroup").gameObject.activeSelf);
			Assert.Equal("Days signed in: 0", Session.Find(screen, "MainUI/SignInGroup/Title").GetComponent<UILabel>().text);
			Assert.Equal("60", Session.Find(screen, "MainUI/SignInGroup/SignMoney/Count").GetComponent<UILabel>().text);
			Assert.Equal("24", Session.Find(screen, "MainUI/SignInGroup/SignContribution/Count").GetComponent<UILabel>().text);
			Session.Click(Session.Find(screen, "MainUI/SignInGroup/OkBtn").gameObject);

			Assert.True(Session.ServerLogged("recv CS_GUILD_SIGN_IN"));
			Assert.True(FrameLoop.Run(() => !sign.activeSelf, 5f));
			Assert.True(guild.IsSigned());
			Assert.Equal(1, guild.SignDay);

			Transform notice = board.Find("Main/Info/Notice/Input");
			Assert.True(notice.gameObject.activeSelf && board.Find("Main/Button/DissolveBtn").gameObject.activeSelf);
			Assert.False(board.Find("Main/Button/QuitBtn").gameObject.activeSelf);
			Session.Type(notice.gameObject, "Practice at nine");
			Session.Click(notice.Find("OkBtn").gameObject);
			Assert.True(Session.ServerLogged("recv CS_MODIFY_NOTICE { 1:\"Practice at nine\" }"));
			Assert.True(FrameLoop.Run(() => guild.MyGuildInfo.NoticeBoard == "Practice at nine", 5f));
			Assert.True(Session.TipShown("The guild notice is saved."));
			Session.Click(board.Find("LeftGroup/LeftButtonGroup/InviteBtn").gameObject);
			ClickYes("Call for new members with a recruit horn? You have 0.");
			Assert.True(Session.ServerLogged("recv CS_GUILD_WORLD_INVITE"));
			Transform picker = board.Find("Main/PrePhotoPickerCtrl");
			Session.Press(board.Find("Main/Info/Photo/Button").gameObject);
			Assert.True(picker.gameObject.activeSelf);
			Session.Press(picker.Find("CancelBtn").gameObject);
			Assert.False(picker.gameObject.activeSelf);
			Session.Click(Session.Find(screen, "MainUI/CloseBtn").gameObject);
			Assert.True(Session.InLobby(10f));

			guild.Send_CSQuitGuildMsg();
			Assert.True(FrameLoop.Run(() => guild.MyGuildInfo == null && !guild.isInGuild, 5f));
			Assert.True(Session.LobbyClick("Buildings/Guild"));
			Assert.True(FrameLoop.Run(() => (screen = DynamicUI.GetInstance().GuildMainUI) != null && screen.IsCreate() && screen.IsLoaded(), 10f));
			Session.Click(Session.Find(screen, "MainUI/GroupInfoPanel/Main/CreateBtn").gameObject);
			Session.Type(Session.Find(screen, "MainUI/CreateGroup/InputName/Input").gameObject, "Starlight");
			Session.Click(Session.Find(screen, "MainUI/CreateGroup/OkBtn").gameObject);
			Assert.True(Session.TipShown("Not enough diamonds to create a guild."));
			FrameLoop.Run(() => false, 0.5f);
			Assert.Equal(1, Session.ServerLogCount("recv CS_GUILD_CREATE "));
			Session.Click(Session.Find(screen, "MainUI/CreateGroup/CloseBtn").gameObject);
			Assert.False(Session.Find(screen, "MainUI/CreateGroup").gameObject.activeSelf);
			Assert.True(Session.Find(screen, "MainUI/GroupInfoPanel").gameObject.activeSelf);
			Session.Click(Session.Find(screen, "MainUI/CloseBtn").gameObject);
			Assert.True(Session.InLobby(10f));
		}

		// The search and members: out of a guild, the guild screen's search input and button send the typed name
		// (CS_SEARCH_GUILD_LIST); the server's three guilds fill the list's first page, each row with its name, level and
		// members, the selected row's apply button shown. The full guild's apply only tips; another's goes out
		// (CS_ADD_APPLY_LIST) and the server's answer marks the row applied. The honor sort (the sort grid's third button)
		// asks for its list (CS_QUERY_GUILD_LIST, type 7), whose rows show each guild's honor. Back in the player's guild,
		// the member button asks for the members (CS_QUERY_GUILD_MEM_LIST) and their rows show names and ranks; the sort
		// list's choice (VIP level, then the default order) names itself on the sort button (messages 2219, 2216). A
		// member's row chosen asks for his look (CS_SHOW_PLAYER_APPEARANCE_INFO, guild kind 3); with the server's answer
		// the detail's worship, appoint and dismiss buttons name him (CS_GUILD_WORSHIP, CS_REQ_APPOINT_GUILD_DEPUTY,
		// CS_REQ_CANCLE_GUILD_DEPUTY). The leader's kick on his row, confirmed, sends CS_GUILD_KICK_PLAYER and the server's
		// member quit takes the row off. The apply tab lists the server's two applicants: one agreed (CS_ALLOW_JOIN_GUILD),
		// the other refused (CS_GUILD_REUSE_APPLY). Nadia's row chosen, the transfer's yes sends CS_TRANSFER_DEGREE and the
		// server's transfer names her the new leader (the guild info the client asks for with it still names the player:
		// the stand-in's answer is fixed).
		[Fact]
		public void Guild_SearchByName_ApplyAndShowMembers()
		{
			Assert.True(Session.ToLobby("data/replies-guild.json") || Session.InLobby(30f));
			GuildLogicMain guild = GuildLogicMain.Instance;
			guild.Send_CSQuitGuildMsg();
			Assert.True(FrameLoop.Run(() => guild.MyGuildInfo == null && !guild.isInGuild, 5f));
			Assert.True(Session.LobbyClick("Buildings/Guild"));
			GUIGuildMain screen = null;
			Assert.True(FrameLoop.Run(() => (screen = DynamicUI.GetInstance().GuildMainUI) != null && screen.IsCreate() && screen.IsLoaded(), 10f));

			// The list is built once the screen's resources are set up (DynamicUI's late init, up to 2 s after it opens).
			FrameLoop.Run(() => false, 2.1f);
			Session.Type(Session.Find(screen, "MainUI/GroupInfoPanel/Main/SearchGroup/NameInput").gameObject, "Star");
			Session.Click(Session.Find(screen, "MainUI/GroupInfoPanel/Main/SearchGroup/SearchBtn").gameObject);
			Assert.True(Session.ServerLogged("recv CS_SEARCH_GUILD_LIST { 1:\"Star\" }"));
			Transform pages = Session.Find(screen, "MainUI/GroupInfoPanel/Main/List/Grid");
			List<Transform> rows = new List<Transform>();
			Assert.True(FrameLoop.Run(() =>
			{
				rows.Clear();
				foreach (Transform page in pages)
				{
					rows.AddRange(Filled(page.Find("Grid"), "Name"));
				}
				return rows.Count == 3;
			}, 5f));
			Assert.Equal(new[] { "Starlight", "Star Steps", "Stardust" }, rows.ConvertAll(r => r.Find("Name").GetComponent<UILabel>().text));
			Assert.Equal("Lv 5", rows[1].Find("Level").GetComponent<UILabel>().text);
			Assert.Equal("30/30", rows[1].Find("MemberCount").GetComponent<UILabel>().text);
			Assert.Equal("No notice yet.", rows[1].Find("Notice").GetComponent<UILabel>().text);
			Assert.True(rows[0].Find("ApplyBtn").gameObject.activeSelf);

			Session.Click(rows[1].gameObject);
			Assert.True(rows[1].Find("ApplyBtn").gameObject.activeSelf && !rows[0].Find("ApplyBtn").gameObject.activeSelf);
			Session.Click(rows[1].Find("ApplyBtn").gameObject);
			Assert.True(Session.TipShown("This guild is full."));
			Session.Press(rows[0].gameObject);
			Session.Click(rows[0].Find("ApplyBtn").gameObject);
			Assert.True(Session.ServerLogged("recv CS_ADD_APPLY_LIST { 1:6001 }"));
			Assert.Equal(1, Session.ServerLogCount("recv CS_ADD_APPLY_LIST "));
			Assert.True(FrameLoop.Run(() => rows[0].Find("CancelBtn").gameObject.activeSelf && !rows[0].Find("ApplyBtn").gameObject.activeSelf, 5f));
			Assert.True(Session.TipShown("Application sent."));
			Session.Click(Session.Find(screen, "MainUI/GroupInfoPanel/Main/SelectionArea/BtnPanel/Grid/Button03").gameObject);
			Assert.True(Session.ServerLogged("recv CS_QUERY_GUILD_LIST { 1:7 "));
			Assert.True(FrameLoop.Run(() =>
			{
				rows.Clear();
				foreach (Transform page in pages)
				{
					rows.AddRange(Filled(page.Find("Grid"), "Name"));
				}
				return rows.Count == 2 && rows[0].Find("Name").GetComponent<UILabel>().text == "Star Steps";
			}, 5f));
			Assert.Equal(new[] { "9", "4" }, rows.ConvertAll(r => r.Find("Honor/Label").GetComponent<UILabel>().text));
			Assert.True(rows[0].Find("Honor").gameObject.activeSelf);
			Session.Click(Session.Find(screen, "MainUI/CloseBtn").gameObject);
			Assert.True(Session.InLobby(10f));

			screen = OpenMyGuildScreen();
			Session.Click(Session.Find(screen, "MainUI/SelectionArea/BtnPanel/Grid/Button2").gameObject);
			Assert.True(Session.ServerLogged("recv CS_QUERY_GUILD_MEM_LIST { 1:5001 "));
			Transform members = Session.Find(screen, "MainUI/GuildMemberPanel/Main/GuildMembersInfo/Grid");
			List<Transform> shown = null;
			Assert.True(FrameLoop.Run(() => (shown = Filled(members, "Player/Name")).Count == 3, 5f));
			Assert.Equal(new[] { "Dancer", "Nadia", "Omar" }, shown.ConvertAll(r => r.Find("Player/Name").GetComponent<UILabel>().text));
			Assert.Equal(new[] { "Leader", "Vice leader", "Member" }, shown.ConvertAll(r => r.Find("Degree").GetComponent<UILabel>().text));
			Assert.Equal("25", shown[1].Find("Donate/Label").GetComponent<UILabel>().text);
			Assert.Equal("Common-FemaleIcon", shown[1].Find("Player/Sex").GetComponent<UISprite>().spriteName);
			Assert.True(shown[2].Find("Offline").gameObject.activeSelf && !shown[1].Find("Offline").gameObject.activeSelf);
			GameObject sort = Session.Find(screen, "MainUI/GuildMemberPanel/Main/Sort/Btn").gameObject;
			foreach (string[] order in new[] { new[] { "VipLv", "VIP level" }, new[] { "Default", "Default" } })
			{
				Session.Press(sort);
				Session.Press(Session.Find(screen, "MainUI/GuildMemberPanel/Main/Sort/Panel/" + order[0]).gameObject);
				Assert.Equal(order[1], sort.transform.Find("Label").GetComponent<UILabel>().text);
			}
			Assert.True(FrameLoop.Run(() => (shown = Filled(members, "Player/Name")).Count == 3 && shown[2].Find("Player/Name").GetComponent<UILabel>().text == "Omar", 5f));
			Transform ctrl = Session.Find(screen, "MainUI/GuildMemberPanel/Detail/CtrlInfo");
			Session.Click(shown[2].gameObject);
			Assert.True(Session.ServerLogged("recv CS_SHOW_PLAYER_APPEARANCE_INFO { 1:20012 2:3 }"));
			Assert.True(FrameLoop.Run(() => screen.CurrentAvtShowInfo != null && screen.CurrentAvtShowInfo.PlayerBaseInfo.Name == "Omar", 5f));
			Assert.True(FrameLoop.Run(() => Session.Find(screen, "MainUI/GuildMemberPanel/Detail/BodyPanel/Avatar").GetComponent<PlayerAvatarBodyCtrl>().AvatarPlayer != null, 5f));
			Session.Press(ctrl.Find("WorshipBtn").gameObject);
			Session.Press(ctrl.Find("AppointBtn").gameObject);
			Session.Press(ctrl.Find("DismissBtn").gameObject);
			foreach (string sent in new[] { "CS_GUILD_WORSHIP", "CS_REQ_APPOINT_GUILD_DEPUTY", "CS_REQ_CANCLE_GUILD_DEPUTY" })
			{
				Assert.True(Session.ServerLogged("recv " + sent + " { 1:20012 }"), sent);
			}

			GameObject kick = shown[2].Find("KickOffBtn").gameObject;
			Assert.True(kick.activeSelf);
			Session.Click(kick);
			ClickYes("Remove this member from the guild?");
			Assert.True(Session.ServerLogged("recv CS_GUILD_KICK_PLAYER { 1:20012 }"));
			Assert.True(FrameLoop.Run(() => (shown = Filled(members, "Player/Name")).Count == 2, 5f));

			GameObject applies = Session.Find(screen, "MainUI/SelectionArea/BtnPanel/Grid/Button5").gameObject;
			Session.Click(applies);
			Assert.True(Session.ServerLogged("recv CS_QUERY_APPLY_LIST"));
			Assert.True(FrameLoop.Run(() => (shown = Filled(members, "Player/Name")).Count == 2 && shown[0].Find("Player/Name").GetComponent<UILabel>().text == "Lena", 5f));
			Assert.True(shown[1].Find("YesOrNoGroup").gameObject.activeSelf);
			Session.Click(shown[0].Find("YesOrNoGroup/AgreeBtn").gameObject);
			Assert.True(Session.ServerLogged("recv CS_ALLOW_JOIN_GUILD { 1:20021 }"));
			Assert.True(FrameLoop.Run(() => (shown = Filled(members, "Player/Name")).Count == 1 && shown[0].Find("Player/Name").GetComponent<UILabel>().text == "Theo", 5f));
			Session.Press(shown[0].Find("YesOrNoGroup/DisagreeBtn").gameObject);
			Assert.True(Session.ServerLogged("recv CS_GUILD_REUSE_APPLY { 1:20022 }"));

			Session.Press(Session.Find(screen, "MainUI/SelectionArea/BtnPanel/Grid/Button2").gameObject);
			Assert.True(FrameLoop.Run(() => (shown = Filled(members, "Player/Name")).Count == 3, 5f));
			GameObject transfer = ctrl.Find("TranBtn").gameObject;
			Session.Click(shown[1].gameObject);
			Assert.True(transfer.activeSelf);
			Session.Click(transfer);
			ClickYes("Hand the guild over to Nadia?");
			Assert.True(Session.ServerLogged("recv CS_TRANSFER_DEGREE { 1:20011 }"));
			Assert.True(FrameLoop.Run(() => Session.TipShown("Nadia is the new guild leader."), 5f));
			Session.Click(Session.Find(screen, "MainUI/CloseBtn").gameObject);
			Assert.True(Session.InLobby(10f));
		}

		// The rights as a plain member (replies-guildmember.json: the level-3 guild led by Nadia, above guildexp's top
		// level, its board still named; the player's degree member, guildauthority 0): the detail board has no notice input,
		// recruit call or dissolve, only the quit; the apply tab is hidden, and a member's row offers no kick and the detail
		// no transfer. The task tab shows Nadia's task 2 going (its name, text and prize; the follow-owner button as she
		// took it; her VIP frame; the contribution rank list's first page of three rows, CS_QUERY_GUILD_TASK_CONTRIB_RANKS,
		// and the own rank; a drag on a row centres its second page); its go-to (guildquest's GoTo, the rankings) opens the
		// ranking screen. Back in the guild, the quit's yes
		// leaves it (CS_QUIT_GUILD) for the guild list. Logged in again as a deputy (replies-guilddeputy.json,
		// guildauthority 2), the player has the notice input, the recruit call and the apply tab, and Omar's row the kick;
		// not the dissolve, the icon or the transfer.
		[Fact]
		public void Guild_MemberAndDeputy_SeeTheirRights_TheMemberFollowsTheTaskAndQuits()
		{
			Assert.True(Session.ToLobby("data/replies-guild.json", "data/replies-guildmember.json"));
			GUIGuildMain screen = OpenMyGuildScreen();
			Transform board = Session.Find(screen, "MainUI/GroupDetailInfo");
			Assert.True(FrameLoop.Run(() => board.Find("Main/Info/Name").GetComponent<UILabel>().text == "Moonwalkers", 5f));
			Assert.Equal("Lv 3", board.Find("Main/Info/Level").GetComponent<UILabel>().text);
			Assert.False(GuildLogicMain.Instance.IsGuildLeader());
			foreach (string hidden in new[] { "Main/Info/Notice/Input", "Main/Button/DissolveBtn", "LeftGroup/LeftButtonGroup/InviteBtn", "Main/Info/Photo/Button" })
			{
				Assert.False(board.Find(hidden).gameObject.activeSelf, hidden);
			}
			Assert.True(board.Find("Main/Button/QuitBtn").gameObject.activeSelf);
			Assert.False(Session.Find(screen, "MainUI/SelectionArea/BtnPanel/Grid/Button5").gameObject.activeSelf);

			Session.Click(Session.Find(screen, "MainUI/SelectionArea/BtnPanel/Grid/Button2").gameObject);
			List<Transform> shown = null;
			Assert.True(FrameLoop.Run(() => (shown = Filled(Session.Find(screen, "MainUI/GuildMemberPanel/Main/GuildMembersInfo/Grid"), "Player/Name")).Count == 3, 5f));
			Session.Click(shown[2].gameObject);
			Assert.False(shown[2].Find("KickOffBtn").gameObject.activeSelf);
			Assert.False(Session.Find(screen, "MainUI/GuildMemberPanel/Detail/CtrlInfo/TranBtn").gameObject.activeSelf);
			Assert.False(board.gameObject.activeSelf);
			Session.Click(Session.Find(screen, "MainUI/SelectionArea/BtnPanel/Grid/Button1").gameObject);
			Assert.True(board.gameObject.activeSelf && !Session.Find(screen, "MainUI/GuildMemberPanel").gameObject.activeSelf);

			Session.Press(Session.Find(screen, "MainUI/SelectionArea/BtnPanel/Grid/Button4").gameObject);
			Transform going = Session.Find(screen, "MainUI/TaskPanel/Going");
			Assert.True(FrameLoop.Run(() => going.gameObject.activeSelf, 5f));
			Transform info = Session.Find(screen, "MainUI/TaskPanel/Info");
			Assert.Equal("Top the Charts", info.Find("Name").GetComponent<UILabel>().text);
			Assert.Equal("Cheer for three players on the rankings.", info.Find("Desc").GetComponent<UILabel>().text);
			Assert.Equal("Players cheered", info.Find("Progress/item_01/Title").GetComponent<UILabel>().text);
			Assert.Equal(new[] { "Chocolate" }, Filled(info.Find("Awards"), "Name").ConvertAll(p => p.Find("Name").GetComponent<UILabel>().text));
			Assert.True(going.Find("FlowOwnerBtn").gameObject.activeSelf);
			Assert.Equal("Nadia", going.Find("Owner/Name").GetComponent<UILabel>().text);
			Assert.True(going.Find("VipHead/Fore").gameObject.activeSelf);
			List<Transform> ranks = null;
			Assert.True(FrameLoop.Run(() => (ranks = Filled(going.Find("Rank/Grid").GetChild(0).Find("Grid"), "Player/Name")).Count == 3, 5f));
			Assert.Equal(new[] { "Nadia 40%", "Dancer 30%", "Omar 20%" }, ranks.ConvertAll(r => r.Find("Player/Name").GetComponent<UILabel>().text + " " + r.Find("Value").GetComponent<UILabel>().text));
			Assert.Equal("2", going.Find("MyRank").GetComponent<UILabel>().text);
			// Four contributors, three a page: a drag of one page on a row centres the second page, Lena's.
			FrameLoop.Step();
			Session.Drag(ranks[0].gameObject, new Vector2(-75f, 0f));
			UICenterOnChild pages = going.Find("Rank/Grid").GetComponent<UICenterOnChild>();
			Assert.True(FrameLoop.Run(() => pages.centeredObject == going.Find("Rank/Grid").GetChild(1).gameObject, 5f));
			Assert.Equal(new[] { "Lena 10%" }, Filled(pages.centeredObject.transform.Find("Grid"), "Player/Name").ConvertAll(r => r.Find("Player/Name").GetComponent<UILabel>().text + " " + r.Find("Value").GetComponent<UILabel>().text));
			Session.Click(going.Find("GotoBtn").gameObject);
			GUIRankingMain ranking = null;
			Assert.True(FrameLoop.Run(() => (ranking = DynamicUI.GetInstance().RankingMain) != null && ranking.IsCreate() && ranking.IsLoaded(), 10f));
			Session.Press(Session.Find(ranking, "Main/CloseBtn").gameObject);
			Assert.True(Session.InLobby(10f));

			screen = OpenMyGuildScreen();
			Session.Click(Session.Find(screen, "MainUI/GroupDetailInfo/Main/Button/QuitBtn").gameObject);
			ClickYes("Leave the guild?");
			Assert.True(Session.ServerLogged("recv CS_QUIT_GUILD"));
			Assert.True(FrameLoop.Run(() => GuildLogicMain.Instance.MyGuildInfo == null && Session.Find(screen, "MainUI/GroupInfoPanel").gameObject.activeSelf, 5f));
			Session.Click(Session.Find(screen, "MainUI/CloseBtn").gameObject);
			Assert.True(Session.InLobby(10f));

			Assert.True(Session.ToLobby("data/replies-guild.json", "data/replies-guildmember.json", "data/replies-guilddeputy.json"));
			screen = OpenMyGuildScreen();
			board = Session.Find(screen, "MainUI/GroupDetailInfo");
			foreach (string shownPart in new[] { "Main/Info/Notice/Input", "LeftGroup/LeftButtonGroup/InviteBtn", "Main/Button/QuitBtn" })
			{
				Assert.True(board.Find(shownPart).gameObject.activeSelf, shownPart);
			}
			Assert.False(board.Find("Main/Button/DissolveBtn").gameObject.activeSelf || board.Find("Main/Info/Photo/Button").gameObject.activeSelf);
			Assert.True(Session.Find(screen, "MainUI/SelectionArea/BtnPanel/Grid/Button5").gameObject.activeSelf);
			Session.Click(Session.Find(screen, "MainUI/SelectionArea/BtnPanel/Grid/Button2").gameObject);
			Assert.True(FrameLoop.Run(() => (shown = Filled(Session.Find(screen, "MainUI/GuildMemberPanel/Main/GuildMembersInfo/Grid"), "Player/Name")).Count == 3, 5f));
			Session.Click(shown[2].gameObject);
			Assert.True(shown[2].Find("KickOffBtn").gameObject.activeSelf);
			Assert.False(Session.Find(screen, "MainUI/GuildMemberPanel/Detail/CtrlInfo/TranBtn").gameObject.activeSelf);
			Session.Click(shown[0].gameObject);
			Assert.False(shown[0].Find("KickOffBtn").gameObject.activeSelf);
			Session.Click(Session.Find(screen, "MainUI/CloseBtn").gameObject);
			Assert.True(Session.InLobby(10f));
		}

		// The level bar at the top level (replies-guildmember.json: the level-3 guild, above guildexp's top level, so
		// this level's and the next's rows are the same): the detail board shows the bar full, 100%.
		[Fact]
		public void Guild_TopLevelBoardShowsTheLevelBarFull()
		{
			Assert.True(Session.ToLobby("data/replies-guild.json", "data/replies-guildmember.json"));
			GUIGuildMain screen = OpenMyGuildScreen();
			Transform board = Session.Find(screen, "MainUI/GroupDetailInfo");
			Assert.True(FrameLoop.Run(() => board.Find("Main/Info/Level").GetComponent<UILabel>().text == "Lv 3", 5f));
			Assert.Equal("100%", board.Find("Main/Info/LevelPercent").GetComponent<UILabel>().text);
			Session.Click(Session.Find(screen, "MainUI/CloseBtn").gameObject);
			Assert.True(Session.InLobby(10f));
		}

		// The donation: in the player's guild the detail board's donate button shows the donate group with
		// newbasecfg's steps and limits in its texts; an OK with nothing chosen only tips (43697). Each add steps its amount
		// (100 gold, 10 bound diamonds); the OK sends them (CS_GUILD_DONATE) and the detail board is back. The group's close
		// button, too, goes back to the detail board.
		[Fact]
		public void Guild_Donate_StepsTheAmountsAndSendsThem()
		{
			Assert.True(Session.ToLobby("data/replies-guild.json") || Session.InLobby(30f));
			GUIGuildMain screen = OpenMyGuildScreen();
			Transform donate = Session.Find(screen, "MainUI/DonateGroup");
			GameObject board = Session.Find(screen, "MainUI/GroupDetailInfo").gameObject;
			GameObject open = board.transform.Find("LeftGroup/LeftButtonGroup/DonateBtn").gameObject;
			Session.Click(open);
			Assert.True(donate.gameObject.activeSelf && !board.activeSelf);
			Assert.Equal("Donate gold: 100 gold for 1 contribution", donate.Find("Donate1/Intro").GetComponent<UILabel>().text);
			Assert.Equal("Up to 100 bound diamonds a day", donate.Find("Donate2/Max").GetComponent<UILabel>().text);
			int sent = Session.ServerLogCount("recv CS_GUILD_DONATE");
			Session.Click(donate.Find("OkBtn").gameObject);
			Assert.True(Session.TipShown("Choose an amount to donate."));
			Session.Press(donate.Find("Donate1/AddBtn").gameObject);
			Session.Press(donate.Find("Donate1/AddBtn").gameObject);
			Session.Press(donate.Find("Donate2/AddBtn").gameObject);
			Assert.Equal("200", donate.Find("Donate1/Input/Label").GetComponent<UILabel>().text);
			Assert.Equal("10", donate.Find("Donate2/Input/Label").GetComponent<UILabel>().text);
			Assert.Equal(sent, Session.ServerLogCount("recv CS_GUILD_DONATE"));
			Session.Press(donate.Find("OkBtn").gameObject);
			Assert.True(Session.ServerLogged("recv CS_GUILD_DONATE { 1:200 2:10 }"));
			Assert.True(board.activeSelf && !donate.gameObject.activeSelf);

			Session.Press(open);
			Session.Press(donate.Find("CloseBtn").gameObject);
			Assert.True(board.activeSelf && !donate.gameObject.activeSelf);
			Session.Click(Session.Find(screen, "MainUI/CloseBtn").gameObject);
			Assert.True(Session.InLobby(10f));
		}

		// In the player's guild (the login tells it, SC_UPDATE_PLAYER_GUILD_INFO, so the chat, laid out in the
		// lobby, enables its guild tab): the chat screen's guild tab sends a typed line to the guild (CS_BROADCAST_CHAT,
		// scope 5); a second line straight after it, within basecfg's CompanyTextCDTime (3 s), is refused with the
		// cooldown tip and not sent.
		[Fact]
		public void GuildChat_ASecondLineWithinTheCooldownIsRefused()
		{
			Assert.True(Session.ToLobby("data/replies-guild.json") || Session.InLobby(30f));
			InMyGuild();
			GUIChatMain chat = null;
			Assert.True(FrameLoop.Run(() => (chat = DynamicUI.GetInstance().ChatUI) != null && chat.IsCreate() && chat.IsLoaded(), 10f));
			Session.Click(Session.Find(chat, "Main/ChatButton").gameObject);
			Session.Press(Session.Find(chat, "Main/MainPanel/Channel/Guild").gameObject);
			GameObject input = Session.Find(chat, "Main/MainPanel/Bottom/Input").gameObject;
			GameObject send = Session.Find(chat, "Main/MainPanel/Bottom/SendBtn").gameObject;
			Session.Type(input, "Practice at nine?");
			Session.Click(send);
			Assert.True(Session.ServerLogged("recv CS_BROADCAST_CHAT { 1:5 2:\"Practice at nine?\""));
			Session.Type(input, "Anyone?");
			Session.Press(send);
			Assert.True(Session.TipShown("Please wait a moment before you chat again."));
			FrameLoop.Run(() => false, 0.5f);
			Assert.Equal(0, Session.ServerLogCount("2:\"Anyone?\""));
			Session.Click(Session.Find(chat, "Main/ChatButton").gameObject);
		}

		// The rename: the wardrobe's guild rename card (its use button, Bag.UseItem: GuildLogicMain.ShowChangeNameUI) opens the guild
		// rename screen (guildrename_uipkg, uiassetlist 134) with the guild's name; its cancel closes it. An emptied name
		// confirmed is refused without a request; a good one confirmed goes out as CS_CHANGE_GUILD_NAME and the server's
		// operation result (CHANGE_GUILD_NAME, 1) renames the guild and the player's guild and closes the screen.
		[Fact]
		public void Guild_Rename_EmptyIsRefused_AndTheServersYesRenames()
		{
			Assert.True(Session.ToLobby("data/replies-guild.json"));
			GuildLogicMain guild = InMyGuild();
			int sent = Session.ServerLogCount("recv CS_CHANGE_GUILD_NAME");
			GUIGuildRename rename = OpenRename();
			Assert.Equal(guild.GuildName, Session.Find(rename, "Main/InputName/InputName/Label").GetComponent<UILabel>().text);
			Session.Click(Session.Find(rename, "Main/Cancel").gameObject);
			Assert.True(FrameLoop.Run(() => DynamicUI.GetInstance().GuildRenameUI == null || !DynamicUI.GetInstance().GuildRenameUI.IsCreate(), 5f));
			Session.Press(Session.Find(DynamicUI.GetInstance().WardrobeNewMainUI, "PlayerInfo/Btn/ReturnBtn").gameObject);
			Assert.True(Session.InLobby(10f));

			rename = OpenRename();
			Session.Type(Session.Find(rename, "Main/InputName/InputName").gameObject, "");
			Session.Click(Session.Find(rename, "Main/Sure").gameObject);
			ClickYes("Rename the guild?");
			Assert.True(Session.TipShown("This guild name cannot be used."));
			Assert.Equal(sent, Session.ServerLogCount("recv CS_CHANGE_GUILD_NAME"));

			Session.Type(Session.Find(rename, "Main/InputName/InputName").gameObject, "Starlight");
			Session.Press(Session.Find(rename, "Main/Sure").gameObject);
			ClickYes("Rename the guild?");
			Assert.True(Session.ServerLogged("recv CS_CHANGE_GUILD_NAME { 1:\"Starlight\" }"));
			Assert.True(FrameLoop.Run(() => guild.GuildName == "Starlight" && !rename.IsCreate(), 5f));
			Assert.Equal("Starlight", PlayerControl.GetInstance().ControlPlayer.GuildName);
		}

		// The wardrobe's guild rename card, chosen, and its use button.
		static GUIGuildRename OpenRename()
		{
			Transform card = ItemTests.WardrobeCell("Guild rename card");
			Session.Press(card.Find("Back").gameObject);
			Session.Press(card.Find("UseItem").gameObject);
			GUIGuildRename rename = null;
			Assert.True(FrameLoop.Run(() => (rename = DynamicUI.GetInstance().GuildRenameUI) != null && rename.IsCreate() && rename.IsLoaded(), 10f));
			return rename;
		}
			// The guild screen's shop tab (GuildMainEvent.OnGuildExchangeClick: GUIGuildMain.ShowGuildShop) shows
		// the guild's coins and asks for the shop (CS_QUERY_GUILD_SHOP): the server's items fill two pages, six a page,
		// the guild's own items first, with their prices and amounts left, and the free-buy reset time (refreshtime 7).
		// Only the chosen card shows its selection frame. The crown costs more coins than the guild has: its buy only
		// tips. The gloves' buy box's yes sends
		// CS_BUY_GUILD_ITEM and the server's next price and amount show on the card; the refresh button's yes (CS_REFRESH_GUILD_SHOP) swaps the badge for the ribbon.
		[Fact]
		public void GuildShop_BrowseBuyAndRefresh_KeepTheShopPages()
		{
			Assert.True(Session.ToLobby("data/replies-guild.json") || Session.InLobby(30f));
			GUIGuildMain screen = OpenMyGuildScreen();
			GameObject tab = Session.Find(screen, "MainUI/SelectionArea/BtnPanel/Grid/Button3").gameObject;
			Session.Click(tab);

			Assert.True(Session.ServerLogged("recv CS_QUERY_GUILD_SHOP"));
			Transform pages = Session.Find(screen, "MainUI/ShopPanel/Pages");
			Assert.True(FrameLoop.Run(() => pages.childCount == 2, 5f));
			Assert.Equal("150", Session.Find(screen, "MainUI/ShopPanel/Money").GetComponent<UILabel>().text);
			Assert.Equal("80", Session.Find(screen, "MainUI/ShopPanel/Fund").GetComponent<UILabel>().text);
			Assert.Equal("150", Session.Find(screen, "MainUI/GroupDetailInfo/LeftGroup/Money").GetComponent<UILabel>().text);
			Assert.Equal("05:30", Session.Find(screen, "MainUI/ShopPanel/RefreshTime").GetComponent<UILabel>().text);
			Transform page1 = pages.GetChild(0).Find("Grid");
			Assert.Equal(6, page1.childCount);
			Assert.Equal("300", page1.GetChild(0).Find("PriceGroup/Price").GetComponent<UILabel>().text);
			Transform gloves = page1.GetChild(3);
			Assert.Equal("100", gloves.Find("PriceGroup/Price").GetComponent<UILabel>().text);
			Assert.Equal("5", gloves.Find("CountGroup/Count").GetComponent<UILabel>().text);
			Assert.True(page1.GetChild(0).Find("CountGroup").gameObject.activeSelf && !gloves.Find("CountGroup").gameObject.activeSelf);
			Assert.Equal(1, pages.GetChild(1).Find("Grid").childCount);

			Assert.False(gloves.Find("SelectedBack").gameObject.activeSelf);
			Session.Click(page1.GetChild(0).gameObject);
			Assert.True(page1.GetChild(0).Find("SelectedBack").gameObject.activeSelf && !gloves.Find("SelectedBack").gameObject.activeSelf);
			Session.Click(page1.GetChild(0).Find("BuyBtn").gameObject);
			Assert.True(Session.TipShown("Not enough guild coins."));
			Session.Click(gloves.gameObject);
			Assert.True(gloves.Find("BuyBtn").gameObject.activeSelf);
			Session.Click(gloves.Find("BuyBtn").gameObject);
			ClickYes("Buy Gloves? 5 left today.");

			Assert.True(Session.ServerLogged("recv CS_BUY_GUILD_ITEM { 1:103 }"));
			Assert.Equal(1, Session.ServerLogCount("recv CS_BUY_GUILD_ITEM "));
			Assert.True(FrameLoop.Run(() => gloves.Find("PriceGroup/Price").GetComponent<UILabel>().text == "120", 5f));
			Assert.Equal("4", gloves.Find("CountGroup/Count").GetComponent<UILabel>().text);

			Session.Click(Session.Find(screen, "MainUI/ShopPanel/RefreshBtn").gameObject);
			ClickYes("Refresh the shop for 20 guild coins?");

			Assert.True(Session.ServerLogged("recv CS_REFRESH_GUILD_SHOP { 1:0 2:30 }"));
			Assert.True(FrameLoop.Run(() => pages.childCount == 2 && pages.GetChild(1).Find("Grid").GetChild(0).Find("PriceGroup/Price").GetComponent<UILabel>().text == "150", 5f));
			// Back on the shop (the info tab first, once the query's 2 s have passed), the server's answer to the next
			// version removes the cap and the scarf: the five items left fill one page.
			FrameLoop.Run(() => false, 2.1f);
			Session.Click(Session.Find(screen, "MainUI/SelectionArea/BtnPanel/Grid/Button1").gameObject);
			Session.Click(tab);
			Assert.True(Session.ServerLogged("recv CS_QUERY_GUILD_SHOP { 1:4 }"));
			Assert.True(FrameLoop.Run(() => pages.childCount == 1 && pages.GetChild(0).Find("Grid").childCount == 5, 5f));
			Session.Click(Session.Find(screen, "MainUI/CloseBtn").gameObject);
			Assert.True(Session.InLobby(10f));
		}


		// The active rows under a list whose label at the given path shows text.
		static List<Transform> Filled(Transform list, string label)
		{
			List<Transform> rows = new List<Transform>();
			foreach (Transform row in list)
			{
				if (row.gameObject.activeSelf && row.Find(label).GetComponent<UILabel>().text != "")
				{
					rows.Add(row);
				}
			}
			return rows;
		}

		// The message box's yes once it shows the given question (after the tips queued before it, earlier tests' too).
		static void ClickYes(string question)
		{
			System.Reflection.FieldInfo current = typeof(MessageBox).GetField("m_CurBox", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			Assert.True(FrameLoop.Run(() =>
			{
				object box = current.GetValue(MessageBox.Instance);
				GUIMessageBox ui = DynamicUI.GetInstance().MessageBoxUI;
				return box != null && (string)box.GetType().GetField("szInfo").GetValue(box) == question && ui.GetUIObject().activeSelf;
			}, 20f));
			Session.Click(DynamicUI.GetInstance().MessageBoxUI.GetUIObject().transform.Find("Main/OKBtn").gameObject);
		}

			// The guild screen's task tab (GuildMainEvent.OnGuildTaskClick: GUIGuildMain.ShowGuildTaskBoard) shows
		// the task panel, which asks for its state (CS_REQ_GUILD_TASK_PANEL_INFO): the server's task to accept shows the
		// tasks left today, task 1's name, text, needed online count (3 online of guildquest's 5) and prizes, and the
		// accept button. Accepting (CS_ACCEPT_GUILD_TASK, no lucky card in the bag) brings the
		// server's doing info: the going group shows, and the panel's 1 s timer counts the task's time down; it has run
		// out, so the panel asks again and the task is back to accept. The member prize button sends
		// CS_GET_GUILD_TASK_MEMBER_PRIZE, whose success asks for the panel again. The rank prize button asks for the
		// contribution rank prizes (CS_QUERY_GUILD_TASK_CONTRIB_RANK_PRIZES) and lists the server's two rank groups; a
		// second look shows them from the cache without asking.
		[Fact]
		public void GuildTasks_AcceptAndPrizes_FollowTheServersTaskState()
		{
			Assert.True(Session.ToLobby("data/replies-guild.json") || Session.InLobby(30f));
			GUIGuildMain screen = OpenMyGuildScreen();
			GameObject tab = Session.Find(screen, "MainUI/SelectionArea/BtnPanel/Grid/Button4").gameObject;
			int queries = Session.ServerLogCount("recv CS_REQ_GUILD_TASK_PANEL_INFO");
			Session.Click(tab);

			Assert.True(FrameLoop.Run(() => Session.ServerLogCount("recv CS_REQ_GUILD_TASK_PANEL_INFO") == queries + 1, 5f));
			Transform panel = Session.Find(screen, "MainUI/TaskPanel");
			GameObject accept = panel.Find("AcceptBtn").gameObject;
			Assert.True(FrameLoop.Run(() => panel.Find("Times").GetComponent<UILabel>().text == "Tasks left today: 3/3", 5f));
			Assert.True(accept.activeSelf);
			Assert.Equal("Group Dance", panel.Find("Info/Name").GetComponent<UILabel>().text);
			Assert.Equal("Dance three songs with your guild.", panel.Find("Info/Desc").GetComponent<UILabel>().text);
			Assert.Equal("3/5", panel.Find("Info/NeedOnline").GetComponent<UILabel>().text);
			List<Transform> prizes = Filled(panel.Find("Info/Awards"), "Name");
			Assert.Equal(new[] { "Rose", "Teddy bear" }, prizes.ConvertAll(p => p.Find("Name").GetComponent<UILabel>().text));
			Assert.Equal(new[] { "x3", "x1" }, prizes.ConvertAll(p => p.Find("Count").GetComponent<UILabel>().text));
			Session.Click(accept);

			Assert.True(Session.ServerLogged("recv CS_ACCEPT_GUILD_TASK { 1:1 2:False }"));
			Assert.True(FrameLoop.Run(() => panel.Find("Going").gameObject.activeSelf && !accept.activeSelf, 5f));
			Assert.True(FrameLoop.Run(() => panel.Find("Times").GetComponent<UILabel>().text == "Time left: 00:00", 3f));
			Assert.True(FrameLoop.Run(() => Session.ServerLogCount("recv CS_REQ_GUILD_TASK_PANEL_INFO") == queries + 2 && accept.activeSelf, 5f));

			Session.Click(panel.Find("AwardBtn").gameObject);
			Assert.True(Session.ServerLogged("recv CS_GET_GUILD_TASK_MEMBER_PRIZE { 1:1 }"));
			Assert.True(FrameLoop.Run(() => Session.ServerLogCount("recv CS_REQ_GUILD_TASK_PANEL_INFO") == queries + 3, 5f));

			GameObject rank = panel.Find("RankBtn").gameObject;
			Session.Click(rank);
			Assert.True(Session.ServerLogged("recv CS_QUERY_GUILD_TASK_CONTRIB_RANK_PRIZES { 1:7 }"));
			Transform grid = Session.Find(screen, "MainUI/TaskAwardPanel/Grid");
			Assert.True(FrameLoop.Run(() => grid.Find("item_02") != null, 5f));
			Assert.Equal("Ranks 1 to 3", grid.Find("item_01/Label").GetComponent<UILabel>().text);
			Assert.Equal("Rank 4 and below", grid.Find("item_02/Label").GetComponent<UILabel>().text);
			Session.Press(rank);
			FrameLoop.Run(() => false, 0.5f);
			Assert.Equal(1, Session.ServerLogCount("recv CS_QUERY_GUILD_TASK_CONTRIB_RANK_PRIZES"));
			Assert.Equal(2, grid.childCount - 1);
			Session.Click(Session.Find(screen, "MainUI/CloseBtn").gameObject);
			Assert.True(Session.InLobby(10f));
		}
			// The lobby's notice button (MainUIButtonEvent.OnClickNotice: NoticeSystem.OpenUI) opens the notice
		// screen and asks for the list (CS_QUERY_NOTIFICATION_LIST); the server's three notices (a present and two
		// friend requests) are its rows, newest first, their texts from the message table with the senders' names,
		// and shown counts as read. Mika's request's add button sends the request (CS_ADD_FRIEND) and hides; answering
		// it removes its notice here and on the server (CS_DELETE_NOTIFICATION). The close button (GUINotice.OnClickClose)
		// closes the screen.
		[Fact]
		public void Notices_ScreenListsTheFeedAndAnsweredRequestsGo()
		{
			Assert.True(Session.ToLobby("data/replies-guild.json") || Session.InLobby(30f));
			NoticeSystem notices = NoticeSystem.Instance;

			Assert.True(Session.LobbyClick("ScaleBtnGroup/ButtonGroup/Panel/Button/ScaleNoticeBtn"));

			Assert.True(Session.ServerLogged("recv CS_QUERY_NOTIFICATION_LIST"));
			GUIBase screen = null;
			Assert.True(FrameLoop.Run(() => (screen = DynamicUI.GetInstance().NoticeUI) != null && screen.IsCreate() && screen.IsLoaded(), 5f));
			Transform grid = Session.Find(screen, "Main/Panel/List/Offset");
			List<Transform> rows = null;
			Assert.True(FrameLoop.Run(() => (rows = Filled(grid, "Info")).Count == 3, 5f));
			Assert.Equal("Toru sent you a present.", rows[0].Find("Info").GetComponent<UILabel>().text);
			Assert.Equal("Yuki wants to add you as a friend. Accept?", rows[1].Find("Info").GetComponent<UILabel>().text);
			Assert.Equal("Mika wants to add you as a friend. Accept?", rows[2].Find("Info").GetComponent<UILabel>().text);
			Assert.True(notices.NoticeList.TrueForAll(n => n.read));

			GameObject add = rows[2].Find("CommonBtn").gameObject;
			Assert.True(add.activeSelf);
			Session.Click(add);
			Assert.True(Session.ServerLogged("recv CS_ADD_FRIEND { 1:20002 "));
			Assert.False(add.activeSelf);

			notices.DeleteDynamic(20002, NotificationType.ADD_FRIEND);

			Assert.True(Session.ServerLogged("recv CS_DELETE_NOTIFICATION { 1:[7001] }"));
			Assert.Equal(new[] { 7002L, 7003L }, notices.NoticeList.ConvertAll(n => n.NotificationId));
			Session.Click(Session.Find(screen, "Main/CloseBtn").gameObject);
			Assert.True(FrameLoop.Run(() => !screen.IsCreate(), 10f));
		}

		// The top notices: a world notice from the server (SC_WORLD_NOTICE, here answering the guild's world
		// recruit CS_GUILD_WORLD_INVITE) opens the top notice screen, whose world marquee shows the notice's text
		// from the message table; once it has scrolled past (clientcfg's notice speed) the marquee hides.
		[Fact]
		public void TopNotice_WorldNotice_ScrollsOnTheTopNoticeScreen()
		{
			Assert.True(Session.ToLobby("data/replies-guild.json"));

			GuildLogicMain.Instance.Send_CSGuildWorldInviteMsg();

			Assert.True(Session.ServerLogged("recv CS_GUILD_WORLD_INVITE"));
			GUITopSystemNotice screen = null;
			Assert.True(FrameLoop.Run(() => (screen = DynamicUI.GetInstance().TopSystemNoticeUI) != null && screen.IsCreate(), 5f));
			UILabel text = Session.Find(screen, "Main/WorldNotice/Label").GetComponent<UILabel>();
			Assert.True(FrameLoop.Run(() => text.text == "Guild Moonwalkers is looking for dancers!", 5f));
			ScrollTextCtrl marquee = Session.Find(screen, "Main/WorldNotice").GetComponent<ScrollTextCtrl>();
			Assert.True(marquee.Visible);

			Assert.True(FrameLoop.Run(() => !marquee.Visible, 10f));
			Assert.Equal(0, marquee.textCount);
		}
			// The weekly popularity board's card button (RankingSinglePlayerDetailBtnEvent.OnCardButtonClick) opens
		// the ranked player's business card (Mika; the server sends her photos with it). The player leads a guild and
		// Mika has none, so the card offers the recruit (guildauthority's SendRecruitMessage): it sends
		// CS_INVITE_JOIN_GUILD and hides. The card's photo
		// (BusinessCardPhotoAlbumEvent.OnPhotoAlbumClick) opens her album on her first photo, shown in its detail without the own album's delete and head icon, and its start
		// asks for the photos (CS_PIC_SHOW), listed a row each with their likes and, her album not being the own, no delete. Its
		// like (CS_PIC_ACTION UP) counts on the photo and its row and is remembered, so its dislike sends nothing;
		// its gift goes out (GIFT) and its comment tips that it is not open. The album's report
		// button opens the report screen (invalid picture ticked); its send button reports the album's first
		// photo with the reason and the typed text (CS_PICTURE_REPORT), and the server's answer closes the
		// report screen. The card's photo list (Photo1-3) shows the photo sent with her card at once (the album held is hers, so
		// the card takes the album's refresh), both photos once the album has them, and its second slot opens the second photo. The album's and the card's return close
		// them (the card's drops the album held).
		[Fact]
		public void PhotoAlbum_LikeAndReport_GoOutForTheAlbumsPhotos()
		{
			Assert.True(Session.ToLobby("data/replies-guild.json"));
			PhotoAlbumMgr album = PhotoAlbumMgr.Instance;
			InMyGuild();
			Assert.True(Session.LobbyClick("Buildings/Ranking"));
			GUIRankingMain main = null;
			Assert.True(FrameLoop.Run(() => (main = DynamicUI.GetInstance().RankingMain) != null && main.IsCreate() && main.IsLoaded(), 10f));
			Session.Click(Session.Find(main, "Main/RankingMainPanel/LoopPanel/PopularityWeek").gameObject);
			GUIRankingDetailSinglePlayer board = null;
			Assert.True(FrameLoop.Run(() => (board = DynamicUI.GetInstance().RankingDetailSingle) != null && board.IsCreate() && board.IsLoaded() && board.detailCharId == 20002, 10f));
			GameObject cardBtn = Session.Find(board, "Main/PlayArea/BtnGroup/FuncBtn/CardButton").gameObject;
			Assert.True(FrameLoop.Run(() => cardBtn.activeInHierarchy, 10f));
			Session.Click(cardBtn);
			Assert.True(Session.ServerLogged("recv CS_SHOW_BUSINESS_CARD_INFO { 1:20002 "));
			GUIBusinessCard card = null;
			Assert.True(FrameLoop.Run(() => (card = DynamicUI.GetInstance().BusinessCard) != null && card.IsCreate() && card.IsLoaded()
				&& BusinessCardMgr.Instance.CurrBusinessCardInfo != null, 10f));
			Assert.True(FrameLoop.Run(() => Session.Find(card, "Main/Card/Player/Name").GetComponent<UILabel>().text == "Mika", 10f));
			GameObject recruit = Session.Find(card, "Main/Detail/RecuitBtn").gameObject;
			Assert.True(recruit.activeSelf);
			Session.Click(recruit);
			Assert.True(Session.ServerLogged("recv CS_INVITE_JOIN_GUILD { 1:20002 2:True }"));
			Assert.False(recruit.activeSelf);
			// The album held is hers (sent with her card), so the card's photo list shows it from the album's refresh.
			UITexture slot1 = Session.Find(card, "Main/Card/PhotoList/Photo1/Texture").GetComponent<UITexture>();
			Assert.True(FrameLoop.Run(() => slot1.gameObject.activeSelf && slot1.mainTexture != null && slot1.mainTexture.name == "photos/20002/a_s.jpg", 5f));
			UITexture slot2 = Session.Find(card, "Main/Card/PhotoList/Photo2/Texture").GetComponent<UITexture>();
			Assert.False(slot2.gameObject.activeSelf);

			GameObject photo = Session.Find(card, "Main/Card/Photo").gameObject;
			Session.Click(photo);
			Assert.True(Session.ServerLogged("recv CS_PIC_SHOW { 1:20002 2:0"));
			Assert.True(FrameLoop.Run(() => album.PhotoCount == 2, 5f));
			Assert.Equal("photos/20002/a.jpg", album.PhotoAlbumInfoList[0].Pic);

			Transform detail = Session.Find(DynamicUI.GetInstance().PhotoAlbum, "Main/PhotoDetail");
			Assert.True(detail.gameObject.activeSelf);
			Assert.True(FrameLoop.Run(() => Session.ShowsPicture(detail.Find("Photo"), "photos/20002/a.jpg"), 5f));
			Assert.Equal("photos/20002/a.jpg", DynamicUI.GetInstance().PhotoAlbum.photoAlbumDetailPanel.CurrPhotoId);
			Assert.False(detail.Find("Widget/DelBtn").gameObject.activeSelf || detail.Find("Widget/HeadIconBtn").gameObject.activeSelf);
			List<Transform> rows = null;
			Assert.True(FrameLoop.Run(() => (rows = Session.Shown(DynamicUI.GetInstance().PhotoAlbum, "Main/PhotoList/Grid")).Count == 2
				&& Session.ShowsPicture(rows[1].Find("Thumbnail"), "photos/20002/b_s.jpg"), 5f));
			UILabel likes = rows[0].Find("InfoNumber/Label").GetComponent<UILabel>();
			Assert.Equal("4", likes.text);
			Assert.False(rows[0].Find("CloseButton").gameObject.activeSelf || rows[1].Find("CloseButton").gameObject.activeSelf);
			Assert.False(rows[0].Find("UploadProgress").gameObject.activeSelf);
			Session.Click(detail.Find("Widget/LikeBtn").gameObject);

			Assert.True(Session.ServerLogged("recv CS_PIC_ACTION { 1:0 2:\"photos/20002/a.jpg\" 3:20002 }"));
			Assert.True(FrameLoop.Run(() => likes.text == "5", 5f));
			Assert.True(album.photoAlbumLikeHateRecord.hasClickLike("photos/20002/a.jpg"));
			Session.Press(detail.Find("Widget/HateBtn").gameObject);
			Session.Press(detail.Find("Widget/GiftBtn").gameObject);
			Assert.True(Session.ServerLogged("recv CS_PIC_ACTION { 1:3 2:\"photos/20002/a.jpg\" 3:20002 }"));
			Assert.Equal(0, Session.ServerLogCount("recv CS_PIC_ACTION { 1:1 "));
			Session.Press(detail.Find("Widget/CommentBtn").gameObject);
			Assert.True(Session.TipShown("This feature is not open yet."));

			Session.Click(Session.Find(DynamicUI.GetInstance().PhotoAlbum, "Main/ReportBtn").gameObject);
			GUIBase report = null;
			Assert.True(FrameLoop.Run(() => (report = DynamicUI.GetInstance().GetUIBase(GUIDefines.UI_ASSET_ID.ReportUI)) != null && report.IsCreate(), 5f));
			Assert.True(Session.Find(report, "Main/Reasons/InvalidPic").GetComponent<UICheckbox>().isChecked);
			Session.Type(Session.Find(report, "Main/Input").gameObject, "Not a dance photo");
			Session.Click(Session.Find(report, "Main/SendBtn").gameObject);

			Assert.True(Session.ServerLogged("recv CS_PICTURE_REPORT"));
			string sent = Session.ServerLog.Substring(Session.ServerLog.IndexOf("recv CS_PICTURE_REPORT"));
			sent = sent.Substring(0, sent.IndexOf('\n'));
			foreach (string field in new[] { " 19:[\"2\"] ", " 20:20002 ", " 22:\"Not a dance photo\" ", " 24:1 ", " 30:\"photos/20002/a.jpg\" " })
			{
				Assert.True(sent.Contains(field), sent);
			}
			Assert.True(FrameLoop.Run(() => !report.IsCreate(), 5f));
			Assert.True(FrameLoop.Run(() => slot2.gameObject.activeSelf && slot2.mainTexture != null && slot2.mainTexture.name == "photos/20002/b_s.jpg", 5f));
			Assert.Equal("photos/20002/a_s.jpg", slot1.mainTexture.name);
			Assert.False(Session.Find(card, "Main/Card/PhotoList/Photo3/Texture").gameObject.activeSelf);
			Session.Press(Session.Find(card, "Main/Card/PhotoList/Photo2").gameObject);
			Assert.Equal("photos/20002/b.jpg", DynamicUI.GetInstance().PhotoAlbum.photoAlbumDetailPanel.CurrPhotoId);
			GUIPhotoAlbum shown = DynamicUI.GetInstance().PhotoAlbum;
			Session.PublicReturn();
			Assert.True(FrameLoop.Run(() => !shown.IsCreate(), 5f));
			card.OnSystemKeyReturn();
			Assert.True(FrameLoop.Run(() => !card.IsCreate(), 5f));
		}

		// The rule: a recommendation share is not reported to the server.
		[Fact]
		public void Share_RecommendShare_IsNotReported()
		{
			Assert.True(Session.ToLobby("data/replies-guild.json"));
			ShareManager share = ShareManager.m_Instance;
			int reported = Session.ServerLogCount("recv CS_CLICK_SHARE_BUTTON");
			share.SetShareType(ShareType.Recommend);

			share.ShareCallBack(true);
			FrameLoop.Run(() => false, 0.5f);

			Assert.Equal(reported, Session.ServerLogCount("recv CS_CLICK_SHARE_BUTTON"));
		}
	}
}
