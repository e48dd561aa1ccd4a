using UnityEngine;
using Xunit;

namespace Game.Tests
{
	// The program's start: the host's scene and the game's own start, against the stand-in server on data/.
	public class StartTests
	{
		// Job 1: the version file from the server is read, the first data phase loads and the login screen is created.
		[Fact]
		public void StartUp_LoadsVersionAndFirstDataAndCreatesTheLoginScreen()
		{
			Session.Server("data/replies-login.json");
			Assert.True(Session.ToLoginScreen());
			Assert.Equal(1, ConfigUpdate.Instance.GetiBaseDataVersion());
			Assert.True(GlobalScriptInstanceMgr.Instance._DataLoader.IsFirstDataLoad());
		}

		// Job 2: the login click with account and password fetches the server list from the gateway; the choice of
		// its server connects the socket and logs in; the server's user, bag and body info lead to the lobby.
		[Fact]
		public void Login_WithAccountAndPassword_EntersTheLobby()
		{
			Session.Server("data/replies-login.json");
			Assert.True(Session.ToLoginScreen());
			Assert.True(Session.LogIn());
			Assert.True(Session.ServerLogged("recv CS_USER_PASSWD"));
			Assert.Equal("Dancer", ControlPlayer.UserInfo.Name);
			Assert.NotNull(Sington<EventTipsMgr>.Instance.curUITips);
		}
	}
}
