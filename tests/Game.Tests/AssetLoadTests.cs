/*
 * Starts the GameServer build as a child process on two free loopback ports, with the data folder
 * and a replies file holding only an empty JSON object, and points the loader at its HTTP side.
 * xUnit builds a new instance for each test, so each test gets its own server, which Dispose
 * kills. Two tests load a UI bundle by its full URL, one that exists and one that does not, then
 * pump the loader's frames. The third zips a bundle into a type folder and checks that
 * AuToStartUnZip restores the bundle and deletes the archive.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Xunit;

namespace Game.Tests
{
	// Bundles downloaded from the stand-in server's data/ over http://127.0.0.1 and loaded through AssetLoader.
	public class AssetLoadTests : IDisposable
	{
		private readonly Process m_Server;
		private readonly string m_UIFolder;

		public AssetLoadTests()
		{
			int http = FreePort();
			string replies = Path.GetTempFileName();
			File.WriteAllText(replies, "{}");
			ProcessStartInfo start = new ProcessStartInfo("dotnet") { RedirectStandardOutput = true };
			foreach (string arg in new[] { Path.Combine(Session.Root, "stubs/GameServer/bin/Debug/net10.0/GameServer.dll"), FreePort().ToString(), http.ToString(), Path.Combine(Session.Root, "data"), replies })
				start.ArgumentList.Add(arg);
			m_Server = Process.Start(start);
			// Blocks until the server prints its first line, so no test requests a bundle before
			// the server is up.
			m_Server.StandardOutput.ReadLine(); // "listening on ..."
			m_UIFolder = "http://127.0.0.1:" + http + "/Data_1.2.4.1/AssetBundlesWeb/UI/";
		}

		public void Dispose()
		{
			m_Server.Kill();
		}

		private static int FreePort()
		{
			TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
			probe.Start();
			// Port 0 makes the OS pick a free port. Stopping the listener releases the port so the
			// server can bind it.
			int port = ((IPEndPoint)probe.LocalEndpoint).Port;
			probe.Stop();
			return port;
		}

		// The frames of MainLoopScript that drive the loader, until the loader's queues are empty.
		private static void RunLoader()
		{
			// Runs at most 500 frames with 10 ms sleeps, about 5 s plus update time. It returns
			// then even if loading has not finished, and the assertions catch that case.
			for (int i = 0; i < 500 && AssetLoader.GetInstance().HasLoadingAsset(); i++)
			{
				AssetLoader.GetInstance().Update();
				Thread.Sleep(10);
			}
		}

		[Fact]
		public void LoadAssetBundle_DownloadsTheBundleAndRegistersItsPrefab()
		{
			string url = m_UIFolder + "login_uipkg.bytes";
			AssetInfo loaded = null;
			AssetLoader.GetInstance().LoadAssetBundle(url, EAssetType.ASSET_EXT_UI, EAssetResType.Prefab, EAssetLoadType.ASSET_LOAD_FULL_PATH, (info, param) => loaded = info, new ParamData(0));
			RunLoader();

			Assert.Equal("login_uipkg", loaded.ResObject.name);
			Assert.Same(loaded, AssetInfoMgr.Instance.FindAssetInfo(url));
			Assert.Equal(1, loaded.iRef);
		}

		[Fact]
		public void LoadAssetBundle_OfAMissingBundle_CallsNoCallbackAndCachesNothing()
		{
			string url = m_UIFolder + "nosuch_uipkg.bytes";
			bool called = false;
			AssetLoader.GetInstance().LoadAssetBundle(url, EAssetType.ASSET_EXT_UI, EAssetResType.Prefab, EAssetLoadType.ASSET_LOAD_FULL_PATH, (info, param) => called = true, new ParamData(0));
			RunLoader();

			Assert.False(called);
			Assert.Null(AssetInfoMgr.Instance.FindAssetInfo(url));
		}

		[Fact]
		public void AuToStartUnZip_UnpacksTheZippedBundlesOfEachTypeFolderAndDropsTheArchives()
		{
			// A fresh temporary root keeps the unzip away from any other test's files.
			string root = Directory.CreateTempSubdirectory("caller-unzip").FullName;
			string folder = Path.Combine(root, AssetPath.GetInstance().GetAssetTypeName(EAssetType.ASSET_UI));
			Directory.CreateDirectory(folder);
			string bundle = Path.Combine(folder, "login_uipkg.bytes");
			File.WriteAllText(bundle, "UnityStandInBundle\n");
			CsharpDisposeFile.CreatZipFile(new List<string> { bundle }, Path.Combine(folder, "zip_ui.bytes"));
			File.Delete(bundle);

			Assert.True(UnZip.AuToStartUnZip(root));

			Assert.Equal("UnityStandInBundle\n", File.ReadAllText(bundle));
			Assert.False(File.Exists(Path.Combine(folder, "zip_ui.bytes")));
			Assert.False(UnZip.AuToStartUnZip(""));
		}
	}
}
