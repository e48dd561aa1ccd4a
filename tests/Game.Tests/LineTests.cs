using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	// Job 4: the account's character and the server line, chosen by the user against the stand-in server.
	public class LineTests
	{
		static int Count(string text)
		{
			return Regex.Matches(Session.ServerLog, Regex.Escape(text)).Count;
		}

		// The character screen's list (a grid) once the screen stands.
		static Transform Grid()
		{
			GUISeverBand screen = DynamicUI.GetInstance().SeverBandUI;
			GameObject root = screen == null || !screen.IsCreate() ? null : screen.GetUIObject();
			return root == null ? null : root.transform.Find("MainUI/AccountListPanel/AccountListInfo/Offset");
		}

		// The character screen's row of a character (named after its id under the list's grid).
		static GameObject Row(long charId)
		{
			GUISeverBand screen = DynamicUI.GetInstance().SeverBandUI;
			GameObject root = screen == null || !screen.IsCreate() ? null : screen.GetUIObject();
			Transform row = root == null ? null : root.transform.Find("MainUI/AccountListPanel/AccountListInfo/Offset/" + charId);
			return row == null ? null : row.gameObject;
		}

		// The server answers the login with the account's characters: the character screen lists them with the
		// first one chosen; the user picks the other and logs in with it (CS_SELECT_CHAR), and the server's user info
		// leads to the lobby. There the line button asks for the server's lines, the change-line screen lists them,
		// and the click on a line, confirmed in the message box, asks for it; the server's answer makes it the line.
		[Fact]
		public void ChooseCharacterThenLine_LogsInWithTheChosenCharacterAndSwitchesToTheChosenLine()
		{
			Session.Server("data/replies-login.json", "data/replies-lines.json");
			Assert.True(Session.ToLoginScreen());
			Assert.True(Session.LogIn(lobby: false));
			Assert.True(FrameLoop.Run(() => Row(10002) != null, 20f));
			GUISeverBand characters = DynamicUI.GetInstance().SeverBandUI;
			Assert.Equal(10001, SeverBandLogin.Instance.CurSelectCharId);
			Assert.NotNull(Row(10001));
			GameObject row = Row(10002);
			Assert.Equal("30", row.transform.Find("Level/Label").GetComponent<UILabel>().text);

			row.SendMessage("OnClickItem");
			Assert.Equal(10002, SeverBandLogin.Instance.CurSelectCharId);
			characters.GetUIObject().transform.Find("MainUI/AccountListPanel/ButtonGroup/ButtonLogin").gameObject.SendMessage("OnClickLoginGame");
			Assert.True(Session.ServerLogged("recv CS_SELECT_CHAR { 1:10002 }"));
			Assert.True(Session.InLobby(30f));
			Assert.Equal("Singer", ControlPlayer.UserInfo.Name);

			// The login's own line query is answered first; the lobby's button sends again after 2 s.
			Assert.True(Session.ServerLogged("send SC_GAME_LINE_INFO"));
			FrameLoop.Run(() => false, 2.1f);
			int queries = Count("recv CS_QUERY_GAME_LINE_INFO");
			MonoToScript.GetInstance().CallFunctionNoParam("GUIGameMain.OnGameLine", null);
			GUIChangeLine screen = DynamicUI.GetInstance().ChangeLineUI;
			Assert.True(FrameLoop.Run(() => Count("recv CS_QUERY_GAME_LINE_INFO") > queries && screen.IsLoaded(), 10f));
			// The screen keeps the list's version for the next query, and binds each line's click to its id (the
			// blank prefab binds no rows of its own, so the lines share the UI data's placeholder; the last one stays).
			Assert.True(FrameLoop.Run(() => GUIChangeLine.GetQueryVersion() == 7, 10f));
			MonoToScriptNoParamEvent line = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
			Assert.True(FrameLoop.Run(() => line.GetProgramParam1String() == "2", 5f));

			MonoToScript.GetInstance().CallFunctionNoParam("GUIChangeLine.ClickChangeGameLine", line);
			Assert.True(FrameLoop.Run(() => MessageBox.Instance.IsShowingMsgBox(), 5f));
			MessageBox.Instance.OK();
			Assert.True(Session.ServerLogged("recv CS_CHANGE_GAME_LINE { 1:\"2\" }"));
			Assert.True(FrameLoop.Run(() => GUIChangeLine.GetServerLineId() == "2", 10f));
			Assert.Equal("Line 2", GUIChangeLine.GetServerName());
			Assert.False(screen.IsCreate());
		}

		// The rule of the character choice: a list from the server that leaves no character keeps the character
		// chosen before (here the first of the earlier list); the screen shows no rows and its login button logs in
		// with the kept character.
		[Fact]
		public void CharacterList_WithNoneLeft_KeepsTheCharacterChosenBefore()
		{
			Session.Server("data/replies-login.json", "data/replies-lines.json", "data/replies-lines-nochar.json");
			Assert.True(Session.ToLoginScreen());
			int lists = Count("send SC_USER_CHAR_LIST { 1:[] 2:0 }");
			Assert.True(Session.LogIn(lobby: false));
			Assert.True(FrameLoop.Run(() => Count("send SC_USER_CHAR_LIST { 1:[] 2:0 }") > lists, 10f));
			Assert.True(FrameLoop.Run(() => Grid() != null, 20f));
			FrameLoop.Run(() => false, 0.5f);
			Assert.Equal(0, Grid().childCount);
			Assert.Equal(10001, SeverBandLogin.Instance.CurSelectCharId);

			int selects = Count("recv CS_SELECT_CHAR { 1:10001 }");
			DynamicUI.GetInstance().SeverBandUI.GetUIObject().transform.Find("MainUI/AccountListPanel/ButtonGroup/ButtonLogin").gameObject.SendMessage("OnClickLoginGame");
			Assert.True(FrameLoop.Run(() => Count("recv CS_SELECT_CHAR { 1:10001 }") > selects, 10f));
			Assert.True(Session.InLobby(30f));
		}
	}
}
