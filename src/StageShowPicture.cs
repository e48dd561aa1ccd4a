/*
 * Singleton that reads a picture-set version XML and, when it is newer than the stored local
 * version, requests up to 50 numbered JPEGs and saves the version file. Param.iParam picks the
 * role: 1 records the local version, 2 checks the remote one.
 */
using System.IO;
using System.Runtime.CompilerServices;
using UnityEngine;

public class StageShowPicture
{
	public static StageShowPicture Instance
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return StageShowPicture.s_Instance;
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public StageShowPicture()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void DownVersionCallback(WWW www, ParamData Param, bool bDownload)
	{
		// The loading flag is cleared before any early return, so a failed remote fetch still ends
		// the loading state.
		if (Param.iParam == 2)
		{
			this.m_bLoading = false;
		}
		if (www == null)
		{
			return;
		}
		if (www.error != null || www.bytes == null)
		{
			return;
		}
		if (www.bytes.Length < 1)
		{
			return;
		}
		MemoryStream stream = new MemoryStream(www.bytes);
		ShowPictureVersion showPictureVersion = XmlObjDeserializer.DeserialObj<ShowPictureVersion>(stream);
		if (showPictureVersion == null)
		{
			return;
		}
		if (Param.iParam == 1)
		{
			this.m_iLocalVersion = showPictureVersion.iVersion;
			return;
		}
		// Equal or older remote versions download nothing; for example, local 3 and remote 3
		// returns here.
		if (this.m_iLocalVersion >= showPictureVersion.iVersion)
		{
			return;
		}
		string showPictureURL = GlobalScriptInstanceMgr.Instance._DataLoader.GetShowPictureURL();
		// The cap is 50, so Count 80 fetches ShowPicture_0 through ShowPicture_49.
		int num = Mathf.Min(showPictureVersion.iCount, 50);
		for (int i = 0; i < num; i++)
		{
			string text = "ShowPicture_" + i.ToString();
			string url = showPictureURL + text + ".jpg";
			AssetDownloader.GetInstance().DownloadAssetExt(text, url, null, null, ParamData.Empty);
		}
		// Stores the raw version bytes, not the parsed object, under ShowPictureVersion.
		AssetDownloader.GetInstance().SaveAssetToDisk("ShowPictureVersion", EAssetType.ASSET_DOWNCONFIG, www.bytes);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void CheckDownload()
	{
	}

	private static readonly StageShowPicture s_Instance = new StageShowPicture();

	private int m_iLocalVersion;

	private bool m_bLoading;

	public const string SHOW_PICTURE_NAME = "ShowPicture_";
}
