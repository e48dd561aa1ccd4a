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

		// Job 1: the version file from the server is read, the first data phase loads and the login screen is created.
		[Fact]
		public void StartUp_LoadsVersionAndFirstDataAndCreatesTheLoginScreen()
		{
			string server = Path.Combine(Root, "stubs/GameServer/bin/Debug/net10.0/GameServer.dll");
			using (Process p = Process.Start(new ProcessStartInfo("dotnet", "\"" + server + "\" 18811 18810 \"" + Path.Combine(Root, "data") + "\" \"" + Path.Combine(Root, "data/replies-login.json") + "\"") { RedirectStandardOutput = true }))
			{
				try
				{
					Application.rootFolder = Path.Combine(Path.GetTempPath(), "start-tests-" + Guid.NewGuid().ToString("N"));
					ConfigUpdate.Instance.VersionTxtURL = "http://127.0.0.1:18810/";
					System.Threading.Thread.Sleep(1000);
					Program.LoadScene();
					Assert.True(FrameLoop.Run(() => DynamicUI.GetInstance().LoginUI != null && DynamicUI.GetInstance().LoginUI.IsLoaded(), 30f));
					Assert.Equal(1, ConfigUpdate.Instance.GetiBaseDataVersion());
					Assert.True(GlobalScriptInstanceMgr.Instance._DataLoader.IsFirstDataLoad());
				}
				finally
				{
					p.Kill();
				}
			}
		}
	}
}
