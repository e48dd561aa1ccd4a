using System.Reflection;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	// The login's other ways: the channel SDK's sign-in from the start button and the switch back, and the wrong
	// password, against the stand-in server on data/.
	public class LoginTests
	{
		// The start button of the SDK build signs in through the VN SDK; its callback asks the gateway for
		// the server list, the server's choice connects, CS_TOKEN_LOGIN carries the gateway's session and the SDK's
		// login type, and the server's user, bag, body and server info lead to the lobby. The switch account
		// (CS_CHANGE_ACCOUNT answered by SC_CHANGE_ACCOUNT_SUCC) closes the connection and goes back to the login screen,
		// whose account button signs the channel user out.
		[Fact]
		public void ChannelLogin_FromTheStartButton_EntersTheLobby_AndSwitchAccountReturns()
		{
			Session.Server("data/replies-login.json");
			Assert.True(Session.ToLoginScreen());
			// The login screen's start view (where the server list's back button leads after an earlier login).
			DynamicUI.GetInstance().LoginUI.SwitchGroup(GUIDefines.GUILogin.GROUP_TYPE.GROUP_TYPE_START);
			int mark = Session.ServerLog.Length;
			GameObject loginUI = DynamicUI.GetInstance().GetUIObj(GUIDefines.UI_ASSET_ID.LOGINMAIN);
			GameObject startButton = loginUI.transform.Find("Main/Start/StartButton").gameObject;
			Assert.NotNull(startButton.GetComponent<AllChannelScriptEvent>());
			Assert.True(startButton.activeInHierarchy);
			Assert.Equal("OnChannelLoginBtnClick", startButton.GetComponent<UIButtonMessage>().functionName);
			Session.Click(startButton);
			Assert.Equal("10001", ConfigDB.GetUserName());
			Assert.True(Session.SelectServer());
			// The list's line rows show their state light and tags: Local's first line is recommended, its second new.
			Transform lines = loginUI.transform.Find("Main/SelectServer/ServerGroup/Panel/Grid").GetChild(0).Find("Panel/Grid");
			Assert.NotNull(lines.GetChild(0).Find("ServerState").GetComponent<UISprite>());
			Assert.True(lines.GetChild(0).Find("Grid/Hot").gameObject.activeSelf && !lines.GetChild(0).Find("Grid/New").gameObject.activeSelf);
			Assert.True(lines.GetChild(1).Find("Grid/New").gameObject.activeSelf && !lines.GetChild(1).Find("Grid/Hot").gameObject.activeSelf);
			Assert.True(Session.InLobby(30f));
			string log = Session.ServerLog.Substring(mark);
			string tokenLogin = log.Substring(log.IndexOf("recv CS_TOKEN_LOGIN"));
			tokenLogin = tokenLogin.Substring(0, tokenLogin.IndexOf('\n'));
			Assert.Contains(" 8:\"VNG\"", tokenLogin);
			Assert.Contains(" 12:\"vn-session-10001\"", tokenLogin);
			Assert.Contains(" 23:\"GU_VN\"", tokenLogin);
			Assert.DoesNotContain("recv CS_USER_PASSWD", log);
			Assert.Equal("Dancer", ControlPlayer.UserInfo.Name);
			// The token login's server info turns the lobby's settings button on, as the password login's does.
			Assert.True(Session.Find(DynamicUI.GetInstance().GameMainUI, "GameMainUI/ScaleBtnGroup/ButtonGroup/Panel/Button/ScaleSystemSettingBtn").gameObject.activeInHierarchy);

			mark = Session.ServerLog.Length;
			Assert.True(Session.ToLoginScreen());
			Assert.True(FrameLoop.Run(() => Session.ServerLog.Substring(mark).Contains("client left"), 5f));
			log = Session.ServerLog.Substring(mark);
			Assert.Contains("recv CS_CHANGE_ACCOUNT", log);
			Assert.Contains("send SC_CHANGE_ACCOUNT_SUCC", log);
			Assert.True(DynamicUI.GetInstance().isOnLoginUI);
			Assert.False(Session.InLobby());
			Assert.False(GlobalScriptInstanceMgr.Instance._NetWork.IsConnected());
			// The start view's account button, shown for the saved channel user, signs that user out of the SDK.
			DynamicUI.GetInstance().LoginUI.SwitchGroup(GUIDefines.GUILogin.GROUP_TYPE.GROUP_TYPE_START);
			GameObject accountButton = DynamicUI.GetInstance().GetUIObj(GUIDefines.UI_ASSET_ID.LOGINMAIN).transform.Find("Main/Start/AccountManageButton").gameObject;
			Assert.True(accountButton.activeInHierarchy);
			Assert.False(com.zenvalor.brivorix.unisdk4UnityPlugin.VNSDK.SignedOut);
			Session.Press(accountButton);
			Assert.True(com.zenvalor.brivorix.unisdk4UnityPlugin.VNSDK.SignedOut);
		}

		// The wrong password, typed on the account group: the inputs' labels show the typed account and password, a
		// click with no account is refused with its tip, Enter in the emptied password with its tip, and Enter in the
		// typed one logs in; the server's SC_SYSTEM_INFO 1001 (ERR_PASSWD_INVALID) resets the connection, the client
		// stays on the login screen and shows the message table's text for it.
		[Fact]
		public void Login_WithWrongPassword_StaysOnTheLoginScreenWithItsMessage()
		{
			Session.Server("data/replies-wrongpass.json");
			Assert.True(Session.ToLoginScreen());
			DynamicUI.GetInstance().LoginUI.SwitchGroup(GUIDefines.GUILogin.GROUP_TYPE.GROUP_TYPE_ACCOUNT);
			Transform form = DynamicUI.GetInstance().GetUIObj(GUIDefines.UI_ASSET_ID.LOGINMAIN).transform.Find("Main/AccountManage/Login");
			Session.Type(form.Find("Account/AccountInput").gameObject, "");
			Session.Type(form.Find("Password/PasswordInput").gameObject, "wrong");
			Session.Click(form.Find("LoginButton").gameObject);
			Assert.True(FrameLoop.Run(() => Session.TipShown("Please enter your account."), 5f));
			Session.Type(form.Find("Account/AccountInput").gameObject, "dancer");
			Assert.Equal("dancer", form.Find("Account/AccountInput/Label").GetComponent<UILabel>().text);
			Assert.Equal("wrong", form.Find("Password/PasswordInput/Label").GetComponent<UILabel>().text);
			// The tip goes (it shares the message box) before the login is tried again.
			Assert.True(FrameLoop.Run(() => !Session.TipShown("Please enter your account."), 5f));
			// Enter in the password takes the button's checks: emptied, its tip shows and no server list is asked
			// for; typed, it logs in with the typed account and password.
			int mark = Session.ServerLog.Length;
			Session.Type(form.Find("Password/PasswordInput").gameObject, "\n");
			Assert.True(FrameLoop.Run(() => Session.TipShown("Please enter your password."), 5f));
			Assert.True(FrameLoop.Run(() => !Session.TipShown("Please enter your password."), 5f));
			Assert.DoesNotContain("http /gateway/", Session.ServerLog.Substring(mark));
			Session.Type(form.Find("Password/PasswordInput").gameObject, "wrong\n");
			ClientLogin login = GlobalScriptInstanceMgr.Instance._ClientLogin;
			Assert.True(Session.SelectServer());
			Assert.True(Session.ServerLogged("recv CS_USER_PASSWD"));
			Assert.Matches("recv CS_USER_PASSWD.*\"dancer\".*\"wrong\"", Session.ServerLog.Substring(mark));
			Assert.True(Session.ServerLogged("send SC_SYSTEM_INFO"));
			Assert.True(Session.ServerLogged("client left"));
			GUIMessageBox box = DynamicUI.GetInstance().MessageBoxUI;
			Assert.True(FrameLoop.Run(() => box.GetUIObject().activeSelf, 5f));
			MessageBox_UIData boxData = (MessageBox_UIData)typeof(GUIMessageBox).GetField("m_uiData", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
			Assert.Equal("Incorrect account or password.", boxData.msgLabel_txtMode_Text);
			Assert.False(GlobalScriptInstanceMgr.Instance._NetWork.IsConnected());
			Assert.True(login.CanClickLogin());
			Assert.True(DynamicUI.GetInstance().LoginUI.IsLoaded());
			Assert.False(Session.InLobby(2f));
			// The user's OK closes the box.
			Session.Click(box.GetUIObject().transform.Find("Main/OKBtn").gameObject);
			Assert.True(FrameLoop.Run(() => !MessageBox.Instance.IsShowingMsgBox(), 5f));
		}

		// The login queue: the server answers the login with its queue (data/replies-queue.json: SC_WAIT_LOGIN twice,
		// 120 then 98 players ahead); the queue screen (LoginWaitInLineMgr.Recv_WaitInLineMsg, GUILoginWaitInLine) opens
		// over the login screen with the newest place and wait, and its cancel button sends CS_CANCEL_WAIT_LOGIN and
		// closes it, leaving the client out of the lobby.
		[Fact]
		public void Login_AnsweredWithTheQueue_ShowsThePlace_AndCancelLeavesIt()
		{
			Session.Server("data/replies-login.json", "data/replies-queue.json");
			Assert.True(Session.ToLoginScreen());
			Assert.True(Session.LogIn(lobby: false));
			Assert.True(Session.ServerLogged("send SC_WAIT_LOGIN { 1:5 2:98 }"));
			DynamicUI ui = DynamicUI.GetInstance();
			Assert.True(FrameLoop.Run(() => ui.LoginWaitInLineUI != null && ui.LoginWaitInLineUI.IsActive(), 10f));
			GUILoginWaitInLine screen = ui.LoginWaitInLineUI;
			UILabel message = Session.Find(screen, "Main/MsgLabel").GetComponent<UILabel>();
			Assert.True(FrameLoop.Run(() => message.text == "Waiting in line to log in: 98 players ahead, about 5 minutes.", 5f));
			Assert.True(ui.LoginUI.IsCreate());

			Session.Click(Session.Find(screen, "Main/CancelBtn").gameObject);
			Assert.True(Session.ServerLogged("recv CS_CANCEL_WAIT_LOGIN"));
			Assert.True(FrameLoop.Run(() => !screen.IsCreate(), 5f));
			Assert.True(ui.LoginUI.IsCreate());
			Assert.False(Session.InLobby(2f));
		}

		// A dropped link: the VN channel login of data/replies-drop.json (a worn outfit and a system message, so
		// ClientNetwork.CanAutoReconnect holds), then the server stopped in the lobby. The public screen's reconnect dialog
		// shows; once the server is back the client reconnects, resends the channel login (CS_TOKEN_LOGIN's isReconnect,
		// field 13) and closes the dialog, still in the lobby.
		[Fact]
		public void DroppedLink_ShowsTheReconnectDialog_AndReconnectsWhenTheServerIsBack()
		{
			string[] replies = { "data/replies-login.json", "data/replies-drop.json" };
			Session.Server(replies);
			Assert.True(Session.ToLoginScreen());
			DynamicUI.GetInstance().LoginUI.SwitchGroup(GUIDefines.GUILogin.GROUP_TYPE.GROUP_TYPE_START);
			Session.Click(DynamicUI.GetInstance().GetUIObj(GUIDefines.UI_ASSET_ID.LOGINMAIN).transform.Find("Main/Start/StartButton").gameObject);
			Assert.True(Session.SelectServer());
			Assert.True(Session.InLobby(30f) && Session.ServerLogged("send SC_SYSTEM_INFO"));
			GameObject dialog = Session.Find(DynamicUI.GetInstance().PublicUI, "DisconnectDialog").gameObject;
			Assert.False(dialog.activeSelf);

			Session.StopServer();
			Assert.True(FrameLoop.Run(() => dialog.activeSelf, 5f));
			Session.Server(replies);
			Assert.True(Session.ServerLogged("recv CS_TOKEN_LOGIN", 20f));
			Assert.Contains(" 13:True ", Session.ServerLog);
			Assert.True(FrameLoop.Run(() => !dialog.activeSelf, 5f));
			Assert.True(Session.InLobby());
		}

		// After the login the client pings the server each 30 s (CS_CLIENT_PING, answered by SC_SERVER_PING) and
		// keeps the connection.
		[Fact]
		public void Lobby_PingsTheServerAfter30Seconds()
		{
			Assert.True(Session.ToLobby());
			int mark = Session.ServerLog.Length;
			Assert.True(FrameLoop.Run(() => Session.ServerLog.Substring(mark).Contains("send SC_SERVER_PING"), 32f));
			Assert.Contains("recv CS_CLIENT_PING", Session.ServerLog.Substring(mark));
			Assert.True(GlobalScriptInstanceMgr.Instance._NetWork.IsConnected());
			Assert.True(Session.InLobby());
		}
	}
}
