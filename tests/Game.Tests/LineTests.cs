using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	// Job 4: the server line and the account's character, chosen by the user against the stand-in server.
	public class LineTests
	{
		static int Count(string text)
		{
			return Regex.Matches(Session.ServerLog, Regex.Escape(text)).Count;
		}

		// The lobby's line button asks the server for its lines; the change-line screen lists them; the click on a
		// line, confirmed in the message box, asks for it, and the server's answer makes it the game's line.
		[Fact]
		public void ChangeLine_FromTheLobby_ListsTheServersLinesAndSwitchesToTheChosenOne()
		{
			Assert.True(Session.ToLobby("data/replies-lines.json"));
			// The login's own line query is answered first; the lobby's button sends again after 2 s.
			Assert.True(Session.ServerLogged("send SC_GAME_LINE_INFO"));
			FrameLoop.Run(() => false, 2.1f);
			int queries = Count("recv CS_QUERY_GAME_LINE_INFO");
			int changes = Count("recv CS_CHANGE_GAME_LINE");

			MonoToScript.GetInstance().CallFunctionNoParam("GUIGameMain.OnGameLine", null);
			GUIChangeLine screen = DynamicUI.GetInstance().ChangeLineUI;
			Assert.True(FrameLoop.Run(() => Count("recv CS_QUERY_GAME_LINE_INFO") > queries && screen.IsLoaded(), 10f));
			// The screen keeps the list's version for the next query.
			Assert.True(FrameLoop.Run(() => GUIChangeLine.GetQueryVersion() == 7, 10f));

			MonoToScriptNoParamEvent line = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
			Assert.True(FrameLoop.Run(() => line.GetProgramParam1String() == "2", 5f));
			MonoToScript.GetInstance().CallFunctionNoParam("GUIChangeLine.ClickChangeGameLine", line);
			Assert.True(FrameLoop.Run(() => MessageBox.Instance.IsShowingMsgBox(), 5f));
			MessageBox.Instance.OK();
			Assert.True(FrameLoop.Run(() => Count("recv CS_CHANGE_GAME_LINE") > changes, 10f));
			Assert.Contains("recv CS_CHANGE_GAME_LINE { 1:\"2\" }", Session.ServerLog);
			Assert.True(FrameLoop.Run(() => GUIChangeLine.GetServerLineId() == "2", 10f));
			Assert.Equal("Line 2", GUIChangeLine.GetServerName());
			Assert.False(screen.IsCreate());
		}
	}
}
