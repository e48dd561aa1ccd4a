using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	// The lobby's start (the mode screen and the quick match), answered from data/replies-modeselect.json.
	public class ModeSelectTests
	{
		// The screen of the id once its object at the path stands.
		static GUIBase Opened(GUIDefines.UI_ASSET_ID id, string path)
		{
			GUIBase screen = null;
			Assert.True(FrameLoop.Run(() => Session.Find(screen = DynamicUI.GetInstance().GetUIBase(id), path) != null, 10f));
			return screen;
		}

		// The random panel's ticks: easy, normal, hard, songs to download.
		static bool[] Ticks(Transform random)
		{
			return new[] { "DifficultGroup/Label1", "DifficultGroup/Label2", "DifficultGroup/Label3", "Label4" }
				.Select(box => random.Find(box + "/Checkbox/Checkmark").gameObject.activeSelf).ToArray();
		}

		static string Text(GUIBase screen, string path)
		{
			return Session.Find(screen, path).GetComponent<UILabel>().text;
		}

		// The mode screen's Lovers Traditional entry opens the song screen in that mode; it lists the songs with a
		// lovers-traditional chart (musiclist's field 28: both songs). A song's heart adds it to the favourites (its
		// heart coloured) and a second click takes it out (grey). A song picked, the difficulty button opens its details
		// (name, singer, BPM), whose close button hides them again.
		[Fact]
		public void LoversTraditional_ListsItsSongs_FavouritesAndDetails()
		{
			Assert.True(Session.ToLobby("data/replies-modeselect.json"));
			Assert.True(Session.LobbyClick("StartBtn"));
			GUIBase modes = Opened(GUIDefines.UI_ASSET_ID.MODESELECTMAIN, "ModeListUI/DragPanel/Grid/Mode3");
			Session.Press(Session.Find(modes, "ModeListUI/DragPanel/Grid/Mode3").gameObject);
			GUIBase songs = Opened(GUIDefines.UI_ASSET_ID.SELECT_MUSIC, "Main/BottomGroup/OKButton");
			Assert.True(FrameLoop.Run(() => Text(songs, "Main/BottomGroup/ModeButton/ModeName") == "Lovers Traditional", 10f));
			Dictionary<string, Transform> rows = null;
			Assert.True(FrameLoop.Run(() => (rows = songs.GetUIObject().GetComponentsInChildren<UILabel>()
				.Where(l => l.name == "SongName" && l.text != "" && l.transform.parent.gameObject.activeInHierarchy)
				.ToDictionary(l => l.text, l => l.transform.parent)).Count == 2, 10f));
			Assert.Equal(new HashSet<string> { "Stand-in Song", "Locked Song" }, new HashSet<string>(rows.Keys));

			UISprite heart = rows["Stand-in Song"].Find("Favorite").GetComponent<UISprite>();
			UISprite locked = rows["Locked Song"].Find("Favorite").GetComponent<UISprite>();
			Session.Press(heart.gameObject);
			Session.Press(locked.gameObject);
			Assert.Equal("Common-HeartColor", heart.spriteName);
			Assert.Equal("Common-HeartColor", locked.spriteName);
			Session.Press(heart.gameObject);
			Assert.Equal("Common-HeartGray", heart.spriteName);
			Assert.Equal("Common-HeartColor", locked.spriteName);
			Session.Press(locked.gameObject);
			Assert.Equal("Common-HeartGray", locked.spriteName);

			Session.Press(rows["Locked Song"].Find("Click").gameObject);
			Session.Press(Session.Find(songs, "Main/BottomGroup/DifficultyButton").gameObject);
			Transform details = Session.Find(songs, "MusicInfo");
			Assert.True(details.gameObject.activeSelf);
			Assert.Equal("Locked Song", Text(songs, "MusicInfo/MusicGroup/MusicName"));
			Assert.Equal("BPM 128", Text(songs, "MusicInfo/MusicGroup/BPM"));
			Session.Press(Session.Find(songs, "MusicInfo/CloseButton").gameObject);
			Assert.False(details.gameObject.activeSelf);
		}

		// The lobby's start opens the mode screen, which names its four modes; a click on the rhythm mode opens the
		// song screen in that mode. Its mode button opens the mode screen again, where the traditional mode reopens
		// the song screen in that mode; there the random pick's panel opens, its level and download checkboxes tick, and it closes. A song picked (downloaded
		// first) and its OK start a quick match in it: the server is asked for the players to roll through and for the
		// quick start, the waiting text shows, and the match screen shows the player in the first slot and the
		// server's other players rolling in the three others (the server's list holds the player too, who is left out
		// of them).
		[Fact]
		public void LobbyStart_ModeThenSongOpensTheQuickMatch()
		{
			Assert.True(Session.ToLobby("data/replies-modeselect.json"));
			Assert.True(Session.LobbyClick("StartBtn"));
			GUIBase modes = Opened(GUIDefines.UI_ASSET_ID.MODESELECTMAIN, "ModeListUI/DragPanel/Grid/Mode3/Name");
			Assert.True(FrameLoop.Run(() => Text(modes, "ModeListUI/DragPanel/Grid/Mode3/Name") != "", 10f));
			Assert.Equal(new string[] { "Rhythm", "Traditional", "Lovers Rhythm", "Lovers Traditional" },
				Enumerable.Range(0, 4).Select(i => Text(modes, "ModeListUI/DragPanel/Grid/Mode" + i + "/Name")));

			Session.Press(Session.Find(modes, "ModeListUI/DragPanel/Grid/Mode0").gameObject);
			GUIBase songs = Opened(GUIDefines.UI_ASSET_ID.SELECT_MUSIC, "Main/BottomGroup/OKButton");
			Assert.False(DynamicUI.GetInstance().IsUICreated(GUIDefines.UI_ASSET_ID.MODESELECTMAIN));
			Assert.True(FrameLoop.Run(() => Text(songs, "Main/BottomGroup/ModeButton/ModeName") == "Rhythm", 10f));
			Session.Press(Session.Find(songs, "Main/BottomGroup/ModeButton").gameObject);
			modes = Opened(GUIDefines.UI_ASSET_ID.MODESELECTMAIN, "ModeListUI/DragPanel/Grid/Mode1");
			Session.Press(Session.Find(modes, "ModeListUI/DragPanel/Grid/Mode1").gameObject);
			Assert.True(FrameLoop.Run(() => Session.Find(songs, "Main/BottomGroup/ModeButton/ModeName") != null
				&& Text(songs, "Main/BottomGroup/ModeButton/ModeName") == "Traditional", 10f));
			Assert.False(DynamicUI.GetInstance().IsUICreated(GUIDefines.UI_ASSET_ID.MODESELECTMAIN));
			// The list's first tile, with no name, is the random pick: picked, the difficulty button opens the random
			// panel, whose close button hides it.
			Transform random = Session.Find(songs, "DifficultySelect");
			Transform tile = null;
			Assert.True(FrameLoop.Run(() => (tile = Session.Find(songs, "Main/MusicSelect/MusicPanel/MusicList").Cast<Transform>()
				.FirstOrDefault(t => t.gameObject.activeSelf && t.Find("SongName").GetComponent<UILabel>().text == "")) != null, 10f));
			Session.Press(tile.Find("Click").gameObject);
			Assert.False(random.gameObject.activeSelf);
			Session.Press(Session.Find(songs, "Main/BottomGroup/DifficultyButton").gameObject);
			Assert.True(random.gameObject.activeSelf);
			// Its checkboxes: easy (ticked by the random pick) is the only level, so unticking it is refused with a tip;
			// hard ticked, easy then unticks, and the songs still to download are let in.
			Assert.Equal(new[] { true, false, false, false }, Ticks(random));
			Session.Press(random.Find("DifficultGroup/Label1/Checkbox").gameObject);
			Assert.True(Session.TipShown("Keep at least one difficulty for the random pick."));
			Assert.Equal(new[] { true, false, false, false }, Ticks(random));
			Session.Press(random.Find("DifficultGroup/Label3/Checkbox").gameObject);
			Session.Press(random.Find("DifficultGroup/Label1/Checkbox").gameObject);
			Session.Press(random.Find("Label4/Checkbox").gameObject);
			Assert.Equal(new[] { false, false, true, true }, Ticks(random));
			Session.Press(random.Find("CloseButton").gameObject);
			Assert.False(random.gameObject.activeSelf);
			Transform song = null;
			Assert.True(FrameLoop.Run(() => (song = songs.GetUIObject().GetComponentsInChildren<UILabel>()
				.Where(l => l.name == "SongName" && l.text == "Stand-in Song").Select(l => l.transform.parent).FirstOrDefault()) != null, 10f));
			Session.Press(song.Find("Download").gameObject);
			Assert.True(FrameLoop.Run(() => MusicMgr.Instance.IsExistMusic(1), 10f));
			Session.Press(song.Find("Click").gameObject);
			Session.Press(Session.Find(songs, "Main/BottomGroup/OKButton").gameObject);

			Assert.True(Session.ServerLogged("recv CS_RAND_QUICK_MATCH_CHAR_LIST"));
			Assert.True(Session.ServerLogged("recv CS_QUICK_START { 1:2 2:1 "));
			Assert.Equal("Waiting for players to join...", Session.Find(DynamicUI.GetInstance().PublicUI, "PlayWaitUI/Info").GetComponent<UILabel>().text);
			GUIBase match = Opened(GUIDefines.UI_ASSET_ID.RandMatchPlayer, "Main/JoinPlayerInfo/PlayerPanel4/Grid/InfoItem2/Name");
			string player = PlayerControl.GetInstance().GetControlPlayerName();
			Assert.True(FrameLoop.Run(() => Text(match, "Main/JoinPlayerInfo/PlayerPanel1/Grid/InfoItem0/Name") == player, 10f));
			HashSet<string> rolled = new HashSet<string>();
			for (int panel = 2; panel <= 4; panel++)
			{
				for (int item = 0; item < 3; item++)
				{
					rolled.Add(Text(match, "Main/JoinPlayerInfo/PlayerPanel" + panel + "/Grid/InfoItem" + item + "/Name"));
				}
			}
			Assert.Equal(new HashSet<string> { "Mika", "Toru", "Rina" }, rolled);
		}

		// A song cover whose download failed (no such file on the server) is downloaded again at the next request.
		[Fact]
		public void LoadCover_AfterAFailedDownload_DownloadsTheCoverAgain()
		{
			Assert.True(Session.ToLobby("data/replies-modeselect.json"));
			MusicCoverLoader.Instance.LoadCover("nosuchcover", new GameObject("Cover").AddComponent<UITexture>());
			Assert.True(Session.ServerLogged("nosuchcover.bytes 404"));
			FrameLoop.Run(() => false, 0.5f);
			MusicCoverLoader.Instance.LoadCover("nosuchcover", new GameObject("Cover").AddComponent<UITexture>());
			Assert.True(FrameLoop.Run(() => Session.ServerLogCount("nosuchcover.bytes 404") == 2, 5f));
		}
	}
}
