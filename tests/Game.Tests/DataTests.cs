using System.IO;
using System.Text.Json;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	public class DataTests
	{
		static readonly string[] FirstPhase = { "defaultini_txtpkg", "soundlist_txtpkg", "basecfg_txtpkg", "newbasecfg_txtpkg",
			"clientcfg_txtpkg", "musiclist_txtpkg", "uiassetlist_txtpkg", "message_txtpkg" };

		// Puts the first-phase files of data/ where the client finds its installed copy (the ini as it is, each table
		// written from its description by the stand-in server's writer), all but the one named.
		static void Install(string missing)
		{
			string data = Path.GetFullPath(Path.Combine(System.AppContext.BaseDirectory, "../../../../../data/Data_1.2.4.1/AssetBundlesWeb/TxtData"));
			Application.rootFolder = Path.Combine(Path.GetTempPath(), "data2-DataTests");
			string install = Path.Combine(Application.dataPath, "StreamingAssets/AssetBundlesWeb/TxtData");
			Directory.CreateDirectory(install);
			foreach (string name in FirstPhase)
			{
				string file = Path.Combine(install, name + ".bytes");
				File.Delete(file);
				if (name == missing)
					continue;
				string description = Path.Combine(data, name + ".json");
				if (File.Exists(description))
					File.WriteAllBytes(file, ThriftJson.EncodeFile(JsonDocument.Parse(File.ReadAllText(description)).RootElement));
				else
					File.Copy(Path.Combine(data, name + ".bytes"), file);
			}
		}

		static ClientDataLoader LoadFirstPhase()
		{
			ClientDataLoader loader = new GameObject("GameLogic").AddComponent<ClientDataLoader>();
			loader.LoadFirstXmlData();
			FrameLoop.Run(() => { AssetLoader.GetInstance().Update(); return loader.IsFirstDataLoad(); }, 3);
			return loader;
		}

		[Fact]
		public void FirstPhase_StopsAtAMissingTable_AndReadsTheRowsOfData()
		{
			// A table that fails to load keeps its handler, so the first phase never counts as done.
			Install("message_txtpkg");
			Assert.False(LoadFirstPhase().IsFirstDataLoad());

			Install(null);
			ClientDataLoader loader = LoadFirstPhase();
			Assert.True(loader.IsFirstDataLoad());
			Assert.Equal("login_uipkg", loader.GetUIAssetListData(GUIDefines.UI_ASSET_ID.LOGINMAIN).M_szMainUIName);
			Assert.Equal("Wrong password.", loader.GetMessageTxtString(MESSAGE_ID.PASSWORD_ERROR));
			Assert.Equal("playername_uipkg", DataLoader.GetInstance().GetDefaultIniString("CommonRes", "playernameui"));
		}
	}
}
