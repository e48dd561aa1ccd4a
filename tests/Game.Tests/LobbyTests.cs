using System.Collections.Generic;
using System.Linq;
using IxbeLix;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	// The lobby (main hub screen), laid out from its prefab, and what it shows from the server's answers to the
	// requests of its start (data/replies-lobby.json).
	public class LobbyTests
	{
		const string TopRight = "GameMainUI/TopRight/";

		static Transform Lobby(string path)
		{
			return DynamicUI.GetInstance().GameMainUI.GetUIObject().transform.Find(path);
		}

		static List<string> Row(string path)
		{
			List<string> names = new List<string>();
			foreach (Transform button in Lobby(path))
			{
				names.Add(button.name);
			}
			return names;
		}

		// The lobby's start asks for the activity icon states and the game lines. Each button shows its state from
		// the answer (hot, new, a countdown), the line label the line of the login, and the top-right buttons are
		// laid out: of the 15 shown, the 14 without a countdown fill the main row and the counting one is pushed to
		// the second row. The login's event notice (SC_UPDATE_PLAYER_EVENT_NOTICE) tells of three unread mails, so the
		// lobby (started anew by a new login) shows the new-mail tip (remind row of type Mail: message 37500 and its
		// picture) until its animation hides it. The player info shows the player's name, "Lv 1" and head icon 101.
		[Fact]
		public void Lobby_ShowsIconStatesLineAndButtonRows()
		{
			Assert.True(Session.ToLobby("data/replies-lobby.json") && Session.ToLoginScreen() && Session.LogIn());
			Transform tip = Lobby("GameMainUI/ScaleBtnGroup/TipsGroup");
			Assert.True(FrameLoop.Run(() => tip.gameObject.activeSelf, 5f));
			Assert.Equal(3, MailLogic.Instance.ReadMailCount());
			Assert.Equal("You have new mail.", DataLoader.GetInstance().GetMessageTxt(tip.Find("Label").GetComponent<UILabel>().MsgId));
			Assert.Equal("Tips_Mail", tip.Find("Back").GetComponent<UISlicedSprite>().spriteName);
			Assert.True(FrameLoop.Run(() => !tip.gameObject.activeSelf, 10f));
			Assert.True(Session.ServerLogged("recv CS_QUERY_GAME_LINE_INFO"));
			Assert.True(Session.ServerLogged("recv CS_ACTIVITY_ICON_STATE_LIST"));
			Assert.True(FrameLoop.Run(() => MainBtnStateMgr.Instance.DicInfo.ContainsKey("LimitBuyBtn"), 5f));
			FrameLoop.Step();

			Transform activity = Lobby(TopRight + "BtnGroup/ActivityBtn");
			Assert.True(activity.Find("Hot").gameObject.activeSelf);
			Assert.False(activity.Find("New").gameObject.activeSelf);
			Assert.False(activity.Find("TimeCount").gameObject.activeSelf);
			Assert.False(Lobby("GameMainUI/Buildings/Shop/New").gameObject.activeSelf);
			Transform limitBuy = Lobby(TopRight + "SecondRow/SubBtnGroup/LimitBuyBtn");
			Assert.NotNull(limitBuy);
			Assert.True(limitBuy.GetComponent<ActivityBtnState>().BCounting);
			Assert.True(limitBuy.Find("New").gameObject.activeSelf);
			Assert.Equal("1h 29m", limitBuy.Find("TimeCount").GetComponent<UILabel>().text);

			List<string> main = Row(TopRight + "BtnGroup");
			Assert.Equal(14, main.Count);
			Assert.DoesNotContain("LimitBuyBtn", main);
			Assert.Equal(new List<string> { "LimitBuyBtn" }, Row(TopRight + "SecondRow/SubBtnGroup"));
			Assert.True(Lobby(TopRight + "SecondRow").gameObject.activeSelf);

			Assert.Equal("Local", Lobby("GameMainUI/Line/LineLabel").GetComponent<UILabel>().text);
			Assert.Equal("Dancer", Lobby("GameMainUI/PlayerInfo/Player/Name").GetComponent<UILabel>().text);
			Assert.Equal("Lv 1", Lobby("GameMainUI/PlayerInfo/LV").GetComponent<UILabel>().text);
			Assert.True(FrameLoop.Run(() => Session.ShowsPicture(Lobby("GameMainUI/PlayerInfo/PlayerIcon"), "playericon101_iconpkg"), 5f));
			Assert.Equal("AvatarObject", PlayerControl.GetInstance().ControlPlayer.gameObject.transform.parent.name);
		}

		// A user's click on a lobby button (its prefab's button message to the handler GUIGameMain registers) opens
		// the button's screen: the sign-in and task buttons of the top-right row, the settings button of the scaling
		// group and the bind-phone button, which the server's phone-bind notice at login shows. The collapse button
		// folds the top-right rows.
		[Fact]
		public void LobbyButtons_OpenTheirScreens()
		{
			Assert.True(Session.ToLobby("data/replies-lobby.json") || Session.InLobby(30f));
			string[] buttons = { TopRight + "BtnGroup/SignInBtn", TopRight + "BtnGroup/TaskBtn",
				"GameMainUI/ScaleBtnGroup/ButtonGroup/Panel/Button/ScaleSystemSettingBtn", "GameMainUI/TopButtonGroup/BindPhoneButton" };
			GUIDefines.UI_ASSET_ID[] screens = { GUIDefines.UI_ASSET_ID.Active_SignIn, GUIDefines.UI_ASSET_ID.TaskUI,
				GUIDefines.UI_ASSET_ID.SYSSETTINGS, GUIDefines.UI_ASSET_ID.BindPhoneUI };
			for (int i = 0; i < buttons.Length; i++)
			{
				Assert.True(FrameLoop.Run(() => DynamicUI.GetInstance().GameMainUI.IsShow(), 10f));
				Transform button = Lobby(buttons[i]);
				Assert.True(button.gameObject.activeInHierarchy, buttons[i]);
				Session.Click(button.gameObject);
				GUIDefines.UI_ASSET_ID screen = screens[i];
				Assert.True(FrameLoop.Run(() => DynamicUI.GetInstance().IsUICreated(screen), 10f), screen.ToString());
				FrameLoop.Step();
				DynamicUI.GetInstance().ReturnToRootUI();
			}

			Transform up = Lobby(TopRight + "OutInBtn/Up");
			bool folded = up.gameObject.activeSelf;
			Session.Click(Lobby(TopRight + "OutInBtn").gameObject);
			Assert.Equal(!folded, up.gameObject.activeSelf);
		}

		// The questionnaire button opens its web page: newbasecfg's questionnaire address with the character's id and
		// level filled in (the stand-in web view shows nothing); the page's close button closes it. The hot-user button
		// opens the ini's FamousClubURL page with the character's id. The recall button (PCUserBtn) opens the PC-user
		// screen, whose web panel starts hidden; its go button closes the screen and opens the ini's BackflowURL page.
		[Fact]
		public void WebPageButtons_OpenTheirPages()
		{
			Assert.True(Session.ToLobby("data/replies-lobby.json") || Session.InLobby(30f));
			string[] buttons = { TopRight + "BtnGroup/AskWebBtn", TopRight + "BtnGroup/HotUserBtn" };
			string[] pages = { "http://127.0.0.1:18810/questionnaire.html?char=10001&lv=1", "http://127.0.0.1:18810/hotuser.html?char=10001" };
			for (int i = 0; i < buttons.Length; i++)
			{
				Assert.True(FrameLoop.Run(() => DynamicUI.GetInstance().GameMainUI.IsShow(), 10f));
				Session.Press(Lobby(buttons[i]).gameObject);
				Assert.True(FrameLoop.Run(() => DynamicUI.GetInstance().IsUICreated(GUIDefines.UI_ASSET_ID.WebViewUI), 10f));
				Assert.Equal(pages[i], WebViewUI_Mgr.GetInstance().currentULR);
				Session.Click(Session.Find(DynamicUI.GetInstance().WebViewUI, "Title/CloseButton").gameObject);
				Assert.True(FrameLoop.Run(() => !DynamicUI.GetInstance().IsUICreated(GUIDefines.UI_ASSET_ID.WebViewUI), 10f));
			}

			Assert.True(FrameLoop.Run(() => DynamicUI.GetInstance().GameMainUI.IsShow(), 10f));
			Session.Press(Lobby("GameMainUI/LeftBtnGroup/PCUserBtn").gameObject);
			GUIBase pcUser = GUIPcUser.GetInstance();
			Assert.True(FrameLoop.Run(() => pcUser.IsActive(), 10f));
			Assert.False(Session.Find(pcUser, "Main/webPanel").gameObject.activeSelf);
			Session.Press(Session.Find(pcUser, "Main/GoBtn").gameObject);
			Assert.True(FrameLoop.Run(() => DynamicUI.GetInstance().IsUICreated(GUIDefines.UI_ASSET_ID.WebViewUI) && !pcUser.IsCreate(), 10f));
			Assert.Equal("http://127.0.0.1:18810/backflow.html?char=10001", WebViewUI_Mgr.GetInstance().currentULR);
			Session.Click(Session.Find(DynamicUI.GetInstance().WebViewUI, "Title/CloseButton").gameObject);
			Assert.True(FrameLoop.Run(() => !DynamicUI.GetInstance().IsUICreated(GUIDefines.UI_ASSET_ID.WebViewUI), 10f));
		}

		// The billboard button (shown by the login's GameNotice switch) opens the version file's notice page
		// (data/notice.html) with the channel and platform, as the device (stubs/UnityPlayer) has the ini's ShowWeb
		// megabytes free: the start scene's notice panel opens, its scale animation ends in the web view, and the
		// panel's close button (Logo_CloseNotice) shuts both.
		[Fact]
		public void BillboardButton_OpensTheNoticePage()
		{
			Assert.True(Session.ToLobby("data/replies-lobby.json") || Session.InLobby(30f));
			Transform billboard = Lobby("GameMainUI/ScaleBtnGroup/ButtonGroup/Panel/Button/ScaleBillboradBtn");
			Assert.True(billboard.gameObject.activeInHierarchy);
			Assert.True(FrameLoop.Run(() => DynamicUI.GetInstance().GameMainUI.IsShow(), 10f));
			Session.Press(billboard.gameObject);
			GameObject notice = GameObject.Find(GUIDefines.UIDefines.UIHierarchyPath + "Logo/UpdateNotice");
			Assert.True(notice.activeInHierarchy);
			UniWebView web = null;
			Assert.True(FrameLoop.Run(() => (web = (UniWebView)Object.FindSceneObjectsOfType(typeof(UniWebView)).FirstOrDefault()) != null, 10f));
			Assert.Equal("http://127.0.0.1:18810/notice.html?channel=channel&os=android",
				typeof(UniWebView).GetField("mUrl", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(web));
			Session.Click(notice.transform.Find("CloseBtn").gameObject);
			Assert.False(notice.activeSelf);
			Assert.True(FrameLoop.Run(() => Object.FindSceneObjectsOfType(typeof(UniWebView)).Length == 0, 10f));
		}

		// The login's server info turns the plaza (Ground) and guild switches off: the plaza and guild buildings open
		// nothing and show the not-open box (message 149), which its OK button closes.
		[Fact]
		public void SwitchedOffBuildings_ShowTheNotOpenBox()
		{
			Assert.True(Session.ToLobby("data/replies-lobby.json") || Session.InLobby(30f));
			string[] buildings = { "GameMainUI/Buildings/GroundRoomList", "GameMainUI/Buildings/Guild" };
			foreach (string building in buildings)
			{
				Assert.True(FrameLoop.Run(() => DynamicUI.GetInstance().GameMainUI.IsShow(), 10f));
				Session.Press(Lobby(building).gameObject);
				GUIMessageBox box = null;
				Assert.True(FrameLoop.Run(() => (box = DynamicUI.GetInstance().MessageBoxUI) != null && box.IsShow()
					&& Session.Find(box, "Main/TxtMode/Label").GetComponent<UILabel>().text == "This feature is not open yet.", 10f), building);
				Session.Click(Session.Find(box, "Main/OKBtn").gameObject);
				Assert.True(FrameLoop.Run(() => !box.IsShow(), 10f));
				Assert.False(DynamicUI.GetInstance().IsUICreated(GUIDefines.UI_ASSET_ID.HotSpringList));
				Assert.False(DynamicUI.GetInstance().IsUICreated(GUIDefines.UI_ASSET_ID.GuildMainUI));
			}
		}

		// The constellation button (shown by the login's ConstellationSwap switch) opens the star swap: the current sign
		// and its two neighbours; its close goes to the task screen.
		[Fact]
		public void ConstellationButton_OpensTheStarSwap()
		{
			Assert.True(Session.ToLobby("data/replies-lobby.json") || Session.InLobby(30f));
			Assert.True(FrameLoop.Run(() => DynamicUI.GetInstance().GameMainUI.IsShow(), 10f));
			Session.Press(Lobby(TopRight + "BtnGroup/ConstellationBtn").gameObject);
			GUIConstellationSwap screen = null;
			Assert.True(FrameLoop.Run(() => (screen = DynamicUI.GetInstance().ConstellationSwapUI) != null && screen.IsActive(), 10f));
			Transform grid = Session.Find(screen, "Main/StarInfo/Grid");
			Assert.True(FrameLoop.Run(() => grid.childCount == 3, 10f));
			List<string> signs = new List<string>();
			foreach (Transform sign in grid)
			{
				signs.Add(sign.name);
			}
			Assert.Equal(new List<string> { "StarGroup7", "StarGroup8", "StarGroup9" }, signs);
			Session.Press(Session.Find(screen, "Main/Button").gameObject);
			Assert.True(FrameLoop.Run(() => DynamicUI.GetInstance().TaskUI != null && DynamicUI.GetInstance().TaskUI.IsActive(), 10f));
			DynamicUI.GetInstance().ReturnToRootUI();
		}

		// The lobby's start asks for the puzzles too; a puzzle whose pieces are all in the bag puts the red dot on the
		// jigsaw button, and while the red dot shows, the button's hot mark from the icon states stays hidden.
		[Fact]
		public void Lobby_PuzzleWithPrize_ShowsRedDotInsteadOfHotMark()
		{
			Assert.True(Session.ToLobby("data/replies-lobby.json"));
			Assert.True(Session.ServerLogged("send SC_GET_ALL_PUZZLE_INFO"));
			Assert.True(FrameLoop.Run(() => MainBtnStateMgr.Instance.DicInfo.ContainsKey("JigsawBtn"), 5f));
			FrameLoop.Step();

			Assert.Equal(2, MainBtnStateMgr.Instance.DicInfo["JigsawBtn"].ButtonState);
			Transform jigsaw = Lobby(TopRight + "BtnGroup/JigsawBtn");
			Assert.True(jigsaw.Find("Tips").gameObject.activeSelf);
			Assert.False(jigsaw.Find("Hot").gameObject.activeSelf);
			Assert.True(jigsaw.GetComponent<ActivityBtnState>().BHasAnyTip);
		}
	}
}
