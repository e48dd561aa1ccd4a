using GUIDefines;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	// The program's start: the host's scene and the game's own start, against the stand-in server on data/.
	public class StartTests
	{
		// The version file from the server is read, the first data phase loads and the login screen is created.
		[Fact]
		public void StartUp_LoadsVersionAndFirstDataAndCreatesTheLoginScreen()
		{
			Session.Server("data/replies-login.json");
			Assert.True(Session.ToLoginScreen());
			Assert.Equal(1, ConfigUpdate.Instance.GetiBaseDataVersion());
			Assert.True(GlobalScriptInstanceMgr.Instance._DataLoader.IsFirstDataLoad());
			Transform main = DynamicUI.GetInstance().LoginUI.GetUIObject().transform.Find("Main");
			// The login screen's bar showed the first data phase's progress, full when the start group shows.
			Assert.Equal(1f, main.Find("ProgressBar/ProgressBar").GetComponent<UISlider>().sliderValue);
			Assert.False(main.Find("ProgressBar").gameObject.activeSelf);
		}

		// On the login screen's account group the user types account and password into its inputs and clicks
		// its login button (UIButtonMessage to LoginEvent's OnClick_LoginStart); the gateway's server list, the choice
		// of its server and the socket login follow, and the server's user, bag and body info lead to the lobby. The
		// screen's version label, bound through LoginPhoneUIData, shows the version GUILogin set.
		// The account's next login lists its line under the recent logins; the user picks another server's line.
		[Fact]
		public void Login_WithAccountAndPassword_EntersTheLobby()
		{
			Session.Server("data/replies-login.json");
			Assert.True(Session.ToLoginScreen());
			GUILogin screen = DynamicUI.GetInstance().LoginUI;
			Transform main = screen.GetUIObject().transform.Find("Main");
			Assert.StartsWith("Version 1.2.5", main.Find("VersionLabel").GetComponent<UILabel>().text);
			screen.SwitchGroup(GUILogin.GROUP_TYPE.GROUP_TYPE_ACCOUNT);
			Session.Type(main.Find("AccountManage/Login/Account/AccountInput").gameObject, "dancer");
			Session.Type(main.Find("AccountManage/Login/Password/PasswordInput").gameObject, "secret");
			Session.Click(main.Find("AccountManage/Login/LoginButton").gameObject);
			Assert.True(Session.ChooseServer());
			Assert.True(Session.InLobby(30f));
			Assert.True(Session.ServerLogged("recv CS_USER_PASSWD"));
			Assert.Matches("recv CS_USER_PASSWD.*dancer.*secret", Session.ServerLog);
			Assert.Equal("Dancer", ControlPlayer.UserInfo.Name);
			Assert.NotNull(Sington<EventTipsMgr>.Instance.curUITips);

			// The account's next login lists the line it used under the recent logins, whose arrows keep the only one
			// centred; the list's login button enters the lobby again.
			Assert.True(Session.ToLoginScreen());
			screen = DynamicUI.GetInstance().LoginUI;
			main = screen.GetUIObject().transform.Find("Main");
			// The start group's last role is filled from the saved login (its line's name), then hidden: this SDK build's
			// start shows no last role (GUILogin.RefreshPlayerIcon resets its VIP frame and hides the group).
			Assert.Equal("Local", main.Find("Start/Info/ServerName").GetComponent<UILabel>().text);
			Assert.False(main.Find("Start/Info").gameObject.activeSelf);
			screen.SwitchGroup(GUILogin.GROUP_TYPE.GROUP_TYPE_ACCOUNT);
			Assert.Equal("dancer", main.Find("AccountManage/Login/Account/AccountInput").GetComponent<UIInput>().text);
			Session.Type(main.Find("AccountManage/Login/Password/PasswordInput").gameObject, "secret");
			Session.Press(main.Find("AccountManage/Login/LoginButton").gameObject);
			Transform recent = main.Find("SelectServer/ServerGroup/RecentLogin");
			Assert.True(FrameLoop.Run(() => recent.gameObject.activeInHierarchy && recent.Find("ServerName/Panel/Grid").childCount == 1, 10f));
			Assert.Equal("Local", recent.Find("ServerName/Panel/Grid").GetChild(0).Find("Label").GetComponent<UILabel>().text);
			Assert.Equal("Local", main.Find("SelectServer/ServerGroup/Panel/Grid").GetChild(0).Find("SrvName").GetComponent<UILabel>().text);
			Session.Press(recent.Find("NextButton").gameObject);
			Session.Press(recent.Find("PrevButton").gameObject);
			Assert.Equal(0, screen.RecentCenter.CenterIndex);
			// The list shows the gateway's two servers with two lines each; the user picks the second server's
			// second line, and the list's login button logs in to it (CS_USER_PASSWD's gsId, field 11).
			Transform servers = main.Find("SelectServer/ServerGroup/Panel/Grid");
			Assert.Equal(2, servers.childCount);
			Assert.Equal("Local 2", servers.GetChild(1).Find("SrvName").GetComponent<UILabel>().text);
			Transform line = servers.GetChild(1).Find("Panel/Grid").GetChild(1);
			Assert.True(servers.GetChild(0).Find("Panel/Grid").GetChild(1).gameObject.activeInHierarchy && line.gameObject.activeInHierarchy);
			Assert.Equal("Local 2", line.Find("Label").GetComponent<UILabel>().text);
			int mark = Session.ServerLog.Length;
			Session.Press(line.Find("SliceBack").gameObject);
			Assert.True(Session.ChooseServer());
			Assert.True(Session.InLobby(30f));
			Assert.Matches("recv CS_USER_PASSWD .* 11:\"4\"", Session.ServerLog.Substring(mark));

			// Next time the recent login is that line. The login without a password is refused with a tip; with it, the
			// user goes back to the first server's first line (the one the other tests' logins take).
			Assert.True(Session.ToLoginScreen());
			screen = DynamicUI.GetInstance().LoginUI;
			main = screen.GetUIObject().transform.Find("Main");
			screen.SwitchGroup(GUILogin.GROUP_TYPE.GROUP_TYPE_ACCOUNT);
			Session.Type(main.Find("AccountManage/Login/Password/PasswordInput").gameObject, "");
			Session.Press(main.Find("AccountManage/Login/LoginButton").gameObject);
			Assert.True(FrameLoop.Run(() => Session.TipShown("Please enter your password."), 5f));
			Session.Type(main.Find("AccountManage/Login/Password/PasswordInput").gameObject, "secret");
			Session.Press(main.Find("AccountManage/Login/LoginButton").gameObject);
			recent = main.Find("SelectServer/ServerGroup/RecentLogin/ServerName/Panel/Grid");
			Assert.True(FrameLoop.Run(() => recent.gameObject.activeInHierarchy && recent.childCount == 1 && GlobalScriptInstanceMgr.Instance._ClientLogin.CanClickLogin(), 10f));
			Assert.Equal("Local 2", recent.GetChild(0).Find("Label").GetComponent<UILabel>().text);
			mark = Session.ServerLog.Length;
			Session.Press(main.Find("SelectServer/ServerGroup/Panel/Grid").GetChild(0).Find("Panel/Grid").GetChild(0).Find("SliceBack").gameObject);
			Assert.True(Session.ChooseServer());
			Assert.True(Session.InLobby(30f));
			Assert.Matches("recv CS_USER_PASSWD .* 11:\"1\"", Session.ServerLog.Substring(mark));
		}
	}
}
