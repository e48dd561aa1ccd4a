using UnityEngine;
using Xunit;

namespace Game.Tests
{
	// The misc group from the lobby: the music player, the photo camera screen and the competition record of a
	// player's card, answered from data/replies-misc.json.
	public class MiscTests
	{
		// The music player screen (GUIMusicPlayer, its prefab: the two scrolling name labels and the stop/next buttons
		// of MusicPlayerEvent) over the lobby's background music (MusicPlayerMgr).
		static GUIBase OpenMusicPlayer()
		{
			Assert.True(Session.ToLobby("data/replies-misc.json") || Session.InLobby(30f));
			DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.MusicPlayer, GUIBase.EUIShowType.PopChild);
			GUIBase screen = DynamicUI.GetInstance().GetUIBase(GUIDefines.UI_ASSET_ID.MusicPlayer);
			Assert.True(FrameLoop.Run(() => Session.Find(screen, "Main/Next") != null, 10f));
			FrameLoop.Step();
			return screen;
		}

		// A click on a button after its click limit (the ini's default, 0.5 s) has passed.
		static void Press(GUIBase screen, string path)
		{
			Session.Press(Session.Find(screen, path).gameObject);
		}

		// The player plays only songs of the music list that are on the device: song 1, once downloaded from
		// the server as the song screen downloads it (song 2 has no file). The next button starts a song at random
		// from that pool and both name labels show its name; the stop button stops the music and a second press
		// plays the song again.
		[Fact]
		public void MusicPlayer_PlaysDownloadedSongs_NextAndStop()
		{
			GUIBase screen = OpenMusicPlayer();
			MusicPlayerMgr player = MusicPlayerMgr.Instance;
			MusicMgr.Instance.DownloadMusic(1, null, null, 1);
			Assert.True(FrameLoop.Run(() => MusicMgr.Instance.IsExistMusic(1), 10f));
			Assert.False(MusicMgr.Instance.IsExistMusic(2));

			Press(screen, "Main/Next");
			Assert.True(player.IsPlay);
			Assert.Equal(1, player.CurrMusicData.M_wId);
			Assert.Equal("Stand-in Song", Session.Find(screen, "Main/Panel/DragObject/MusicName1").GetComponent<UILabel>().text);
			Assert.Equal("Stand-in Song", Session.Find(screen, "Main/Panel/DragObject/MusicName2").GetComponent<UILabel>().text);
			AudioSource music = GameObject.Find("/CommonScript/SoundPlay/MusicPlayer").GetComponent<AudioSource>();
			Assert.True(FrameLoop.Run(() => music.isPlaying && music.clip != null, 10f));

			Press(screen, "Main/Stop");
			Assert.False(player.IsPlay);
			Assert.False(music.isPlaying);
			Press(screen, "Main/Stop");
			Assert.True(player.IsPlay);
			Assert.True(FrameLoop.Run(() => music.isPlaying, 10f));
		}

		// The camera screen as the photo picker opens it (GUICamera; its prefab: the photo, the take group
		// with the photograph and close buttons, the save group with cancel and save). It opens on the take group;
		// photographing swaps to the save group, cancel swaps back, and save closes the screen. No device camera
		// stands behind the shared photo picker here, so the buttons only swap the groups and close.
		[Fact]
		public void Camera_PhotographCancelSave_SwapGroupsAndClose()
		{
			Assert.True(Session.ToLobby("data/replies-misc.json") || Session.InLobby(30f));
			DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.CameraUI, GUIBase.EUIShowType.Main);
			GUIBase screen = DynamicUI.GetInstance().GetUIBase(GUIDefines.UI_ASSET_ID.CameraUI);
			Assert.True(FrameLoop.Run(() => Session.Find(screen, "SavePhotoGroup/Save") != null, 10f));
			FrameLoop.Step();
			GameObject take = Session.Find(screen, "TakePhotoGroup").gameObject;
			GameObject save = Session.Find(screen, "SavePhotoGroup").gameObject;
			Assert.True(take.activeSelf);
			Assert.False(save.activeSelf);

			Press(screen, "TakePhotoGroup/Photograph");
			Assert.False(take.activeSelf);
			Assert.True(save.activeSelf);
			Press(screen, "SavePhotoGroup/Cancel");
			Assert.True(take.activeSelf);
			Assert.False(save.activeSelf);
			Press(screen, "TakePhotoGroup/Photograph");
			Press(screen, "SavePhotoGroup/Save");
			Assert.True(FrameLoop.Run(() => !screen.IsCreate(), 10f));
		}

		// The lobby's card button (MainUIButtonEvent.OnOpenBusinessCardUI) opens the own card, asked for
		// (CS_SHOW_BUSINESS_CARD_INFO); the server's card holds the player's games and wins per mode. The card's
		// competition button (Main/Card/CompetitionBtn, BusinessCardEditorEvent.OnMyCompetitionClick) opens the
		// competition screen, whose first three rows show each mode's name, games and win rate in percent with two
		// decimals (3 of 4: 75.00%; no games: 0.00%); its close button closes it.
		[Fact]
		public void Competition_FromACard_ShowsGamesAndWinRates()
		{
			Assert.True(Session.ToLobby("data/replies-misc.json") || Session.InLobby(30f));
			BusinessCardMgr cards = BusinessCardMgr.Instance;
			Assert.True(Session.LobbyClick("PlayerInfo/PlayerIcon"));
			GUIBusinessCard card = null;
			Assert.True(FrameLoop.Run(() => (card = DynamicUI.GetInstance().BusinessCard) != null && card.IsCreate() && card.IsLoaded()
				&& cards.CurrBusinessCardInfo != null, 10f));
			Assert.True(Session.ServerLogged("recv CS_SHOW_BUSINESS_CARD_INFO { 1:10001"));
			Assert.Equal(4, cards.CurrBusinessCardInfo.DynamicCount);
			Assert.True(FrameLoop.Run(() => Session.Find(card, "Main/Card/Player/Name").GetComponent<UILabel>().text == "Dancer", 10f));

			Session.Click(Session.Find(card, "Main/Card/CompetitionBtn").gameObject);
			GUIBase screen = DynamicUI.GetInstance().GetUIBase(GUIDefines.UI_ASSET_ID.CompetitionUI);
			Assert.True(FrameLoop.Run(() => Session.Find(screen, "Main/Competition/Grid/12") != null, 10f));
			// The screen asks the manager for the card once its resources are set up, a moment after it shows.
			Assert.True(FrameLoop.Run(() => Session.Find(screen, "Main/Competition/Grid/01/TotalCount").GetComponent<UILabel>().text != "", 5f));
			// The twelve rows are clones of the hidden template, named by their index in two digits ("{0:00}").
			string[] rows = { "01", "02", "03" };
			string[][] shown = { new[] { "Rhythm", "4", "75.00%" }, new[] { "Traditional", "0", "0.00%" }, new[] { "Battle", "8", "12.50%" } };
			for (int i = 0; i < 3; i++)
			{
				Transform row = Session.Find(screen, "Main/Competition/Grid/" + rows[i]);
				Assert.Equal(shown[i][0], row.Find("Mode").GetComponent<UILabel>().text);
				Assert.Equal(shown[i][1], row.Find("TotalCount").GetComponent<UILabel>().text);
				Assert.Equal(shown[i][2], row.Find("WinRate").GetComponent<UILabel>().text);
			}
			Assert.False(Session.Find(screen, "Main/Competition/Grid/Info").gameObject.activeSelf);

			Press(screen, "Main/CloseBtn");
			Assert.True(FrameLoop.Run(() => !screen.IsCreate(), 10f));
			cards.CloseUI();
		}
	}
}
