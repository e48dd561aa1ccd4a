using UnityEngine;
using Xunit;

namespace Game.Tests
{
	// The account's character and the server line, chosen by the user against the stand-in server.
	public class LineTests
	{
		// An object of a screen's prefab, once the screen stands.
		static Transform Grid()
		{
			return Session.Find(DynamicUI.GetInstance().SeverBandUI, "MainUI/AccountListPanel/AccountListInfo/Offset");
		}

		// The character screen's row of a character (named after its id under the list's grid).
		static Transform Row(long charId)
		{
			Transform grid = Grid();
			return grid == null ? null : grid.Find("" + charId);
		}

		static void ClickLogin()
		{
			Session.Click(Session.Find(DynamicUI.GetInstance().SeverBandUI, "MainUI/AccountListPanel/ButtonGroup/ButtonLogin").gameObject);
		}

		// The server answers the login with the account's characters: the character screen lists them with the
		// first one chosen; the user picks the other and logs in with it (CS_SELECT_CHAR), and the server's user info
		// leads to the lobby. There the line button asks for the server's lines, the change-line screen lists them; a
		// click on the line in use asks nothing, a click on another declined in the message box (its cancel button) asks
		// nothing, and one confirmed (its OK) asks for it;
		// the server's answer makes it the line. The list opened again closes by its close button, the line kept.
		[Fact]
		public void ChooseCharacterThenLine_LogsInWithTheChosenCharacterAndSwitchesToTheChosenLine()
		{
			Session.Server("data/replies-login.json", "data/replies-lines.json");
			Assert.True(Session.ToLoginScreen());
			Assert.True(Session.LogIn(lobby: false));
			Assert.True(FrameLoop.Run(() => Row(10002) != null, 20f));
			Assert.Equal(10001, SeverBandLogin.Instance.CurSelectCharId);
			Assert.Equal(2, Grid().childCount);
			Assert.Equal("12", Row(10001).Find("Level/Label").GetComponent<UILabel>().text);
			Assert.Equal("30", Row(10002).Find("Level/Label").GetComponent<UILabel>().text);

			Session.Click(Row(10002).gameObject);
			Assert.Equal(10002, SeverBandLogin.Instance.CurSelectCharId);
			ClickLogin();
			Assert.True(Session.ServerLogged("recv CS_SELECT_CHAR { 1:10002 }"));
			Assert.True(Session.InLobby(30f));
			Assert.Equal("Singer", ControlPlayer.UserInfo.Name);
			GUIGameMain lobby = DynamicUI.GetInstance().GameMainUI;
			UILabel lineLabel = Session.Find(lobby, "GameMainUI/Line/LineLabel").GetComponent<UILabel>();
			Assert.Equal("Local", lineLabel.text);

			// The login's own line query is answered first; the lobby's button sends again after 2 s.
			Assert.True(Session.ServerLogged("send SC_GAME_LINE_INFO"));
			FrameLoop.Run(() => false, 2.1f);
			int queries = Session.ServerLogCount("recv CS_QUERY_GAME_LINE_INFO");
			Session.Click(Session.Find(lobby, "GameMainUI/Line").gameObject);
			Assert.True(FrameLoop.Run(() => Session.ServerLogCount("recv CS_QUERY_GAME_LINE_INFO") > queries, 10f));
			GUIChangeLine screen = DynamicUI.GetInstance().ChangeLineUI;
			Assert.True(FrameLoop.Run(() => Session.Find(screen, "Main/LineGrid") != null && Session.Find(screen, "Main/LineGrid").childCount == 2, 10f));
			Transform lines = Session.Find(screen, "Main/LineGrid");
			Assert.Equal("Local", lines.GetChild(0).Find("LineName").GetComponent<UILabel>().text);
			Assert.Equal("Line 2", lines.GetChild(1).Find("LineName").GetComponent<UILabel>().text);
			// Each line's state word is its state's legend word (status 0 smooth, 1 busy: the legend's "Normal").
			Assert.Equal("Smooth", lines.GetChild(0).Find("LineState").GetComponent<UILabel>().text);
			Assert.Equal("Normal", lines.GetChild(1).Find("LineState").GetComponent<UILabel>().text);
			// Each line's bar shows its share of players online (35 and 80 in the answer).
			Assert.Equal(0.35, lines.GetChild(0).Find("LineProgress").GetComponent<UISlider>().sliderValue, 3);
			Assert.Equal(0.8, lines.GetChild(1).Find("LineProgress").GetComponent<UISlider>().sliderValue, 3);
			// The screen keeps the list's version for the next query.
			Assert.Equal(7, GUIChangeLine.GetQueryVersion());

			int changes = Session.ServerLogCount("recv CS_CHANGE_GAME_LINE");
			Session.Click(lines.GetChild(0).gameObject);
			FrameLoop.Run(() => false, 0.5f);
			Assert.False(MessageBox.Instance.IsShowingMsgBox());
			Session.Click(lines.GetChild(1).gameObject);
			Transform box = Session.Find(DynamicUI.GetInstance().MessageBoxUI, "Main");
			Assert.True(FrameLoop.Run(() => MessageBox.Instance.IsShowingMsgBox(), 5f));
			Assert.Equal("Change to this line?", box.Find("TxtMode/Label").GetComponent<UILabel>().text);
			// The box's cancel button declines: the box closes, nothing is asked and the line stays.
			Assert.True(box.Find("CancelBtn").gameObject.activeSelf);
			Session.Click(box.Find("CancelBtn").gameObject);
			Assert.True(FrameLoop.Run(() => !MessageBox.Instance.IsShowingMsgBox(), 5f));
			FrameLoop.Run(() => false, 0.5f);
			Assert.Equal(changes, Session.ServerLogCount("recv CS_CHANGE_GAME_LINE"));
			Assert.Equal("Local", lineLabel.text);
			Session.Press(lines.GetChild(1).gameObject);
			Assert.True(FrameLoop.Run(() => MessageBox.Instance.IsShowingMsgBox(), 5f));
			Session.Click(box.Find("OKBtn").gameObject);
			Assert.True(Session.ServerLogged("recv CS_CHANGE_GAME_LINE { 1:\"2\" }"));
			Assert.True(FrameLoop.Run(() => GUIChangeLine.GetServerLineId() == "2", 10f));
			Assert.Equal("Line 2", GUIChangeLine.GetServerName());
			Assert.Equal("Line 2", lineLabel.text);
			Assert.False(screen.IsCreate());

			FrameLoop.Run(() => false, 2.1f);
			Session.Click(Session.Find(lobby, "GameMainUI/Line").gameObject);
			Assert.True(FrameLoop.Run(() => Session.Find(screen, "Main/LineGrid") != null && Session.Find(screen, "Main/LineGrid").childCount == 2, 10f));
			Session.Click(Session.Find(screen, "Main/Close_Btn").gameObject);
			Assert.True(FrameLoop.Run(() => !screen.IsCreate(), 5f));
			Assert.Equal("Line 2", lineLabel.text);
		}

		// The rule of the character choice: a list from the server that leaves no character keeps the character
		// chosen before (here the first of the earlier list); the screen shows no rows and its login button logs in
		// with the kept character.
		[Fact]
		public void CharacterList_WithNoneLeft_KeepsTheCharacterChosenBefore()
		{
			Session.Server("data/replies-login.json", "data/replies-lines.json", "data/replies-lines-nochar.json");
			Assert.True(Session.ToLoginScreen());
			int lists = Session.ServerLogCount("send SC_USER_CHAR_LIST { 1:[] 2:0 }");
			Assert.True(Session.LogIn(lobby: false));
			Assert.True(FrameLoop.Run(() => Session.ServerLogCount("send SC_USER_CHAR_LIST { 1:[] 2:0 }") > lists, 10f));
			Assert.True(FrameLoop.Run(() => Grid() != null, 20f));
			FrameLoop.Run(() => false, 0.5f);
			Assert.Equal(0, Grid().childCount);
			Assert.Equal(10001, SeverBandLogin.Instance.CurSelectCharId);

			int selects = Session.ServerLogCount("recv CS_SELECT_CHAR { 1:10001 }");
			ClickLogin();
			Assert.True(FrameLoop.Run(() => Session.ServerLogCount("recv CS_SELECT_CHAR { 1:10001 }") > selects, 10f));
			Assert.True(Session.InLobby(30f));
		}
	}
}
