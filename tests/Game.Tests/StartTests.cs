using System;
using System.Diagnostics;
using System.IO;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	// The program's start: the host's scene and the game's own start, against the stand-in server spawned on data/.
	public class StartTests
	{
		static readonly string Root = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, "../../../../.."));

		// The stand-in server on data/ answering from the given reply file.
		static Process StartServer(string replies)
		{
			string server = Path.Combine(Root, "stubs/GameServer/bin/Debug/net10.0/GameServer.dll");
			Process p = Process.Start(new ProcessStartInfo("dotnet", "\"" + server + "\" 18811 18810 \"" + Path.Combine(Root, "data") + "\" \"" + Path.Combine(Root, replies) + "\"") { RedirectStandardOutput = true });
			System.Threading.Thread.Sleep(1000);
			return p;
		}

		// The host's start (once per process), run until the login screen is loaded.
		static bool RunToLoginScreen()
		{
			if (GameObject.Find("/CommonScript/GameLogic") == null)
			{
				Application.rootFolder = Path.Combine(Path.GetTempPath(), "start-tests-" + Guid.NewGuid().ToString("N"));
				ConfigUpdate.Instance.VersionTxtURL = "http://127.0.0.1:18810/";
				Program.LoadScene();
			}
			return FrameLoop.Run(() => DynamicUI.GetInstance().LoginUI != null && DynamicUI.GetInstance().LoginUI.IsLoaded(), 30f);
		}

		// Job 1: the version file from the server is read, the first data phase loads and the login screen is created.
		[Fact]
		public void StartUp_LoadsVersionAndFirstDataAndCreatesTheLoginScreen()
		{
			using (Process p = StartServer("data/replies-login.json"))
			{
				try
				{
					Assert.True(RunToLoginScreen());
					Assert.Equal(1, ConfigUpdate.Instance.GetiBaseDataVersion());
					Assert.True(GlobalScriptInstanceMgr.Instance._DataLoader.IsFirstDataLoad());
				}
				finally
				{
					p.Kill();
				}
			}
		}

		// Job 2: the login click with account and password fetches the server list from the gateway; the choice of
		// its server connects the socket and logs in; the server's user, bag and body info lead to the lobby.
		[Fact]
		public void Login_WithAccountAndPassword_EntersTheLobby()
		{
			using (Process p = StartServer("data/replies-login.json"))
			{
				try
				{
					Assert.True(RunToLoginScreen());
					Assert.True(FrameLoop.Run(() => GlobalScriptInstanceMgr.Instance._DataLoader.IsSecondDataLoad(), 30f));
					ClientLogin login = GlobalScriptInstanceMgr.Instance._ClientLogin;
					login.OnStartLoginClick(ClientLogin.LoginType.LOGIN_TYPE_NORMAL, "dancer", "secret", 0);
					Assert.True(FrameLoop.Run(() => ClientLogin.GetGameServerInfo("Local") != null && login.CanClickLogin(), 10f));
					login.SelectServerLogin("Local", "Line 1", "1");
					Assert.True(FrameLoop.Run(() => DynamicUI.GetInstance().GameMainUI != null && DynamicUI.GetInstance().GameMainUI.IsActive(), 30f));
					Assert.Equal("Dancer", ControlPlayer.UserInfo.Name);
					Assert.NotNull(Sington<EventTipsMgr>.Instance.curUITips);
				}
				finally
				{
					p.Kill();
				}
			}
		}
	}
}
