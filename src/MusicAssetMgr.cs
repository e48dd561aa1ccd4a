/*
 * Thin wrappers that request music AudioClips through AssetLoader and release them through
 * AssetInfoMgr reference counts, plus a trim of the downloaded music cache. CheckMaxSaveMusic
 * rereads both limits from the "Cache" ini section on each call, so the field initial values hold
 * only until its first call.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;

public static class MusicAssetMgr
{
	private static int MAX_SAVE_MUSIC_COUNT = 100;

	private static int DELETE_MUSIC_ONCE = 5;

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static bool LoadAsset(string szName, AssetLoadCallback CallBack, ParamData paramData)
	{
		if (szName == null || szName.Equals(string.Empty) || szName.Equals("0"))
		{
			return false;
		}
		AssetLoader.GetInstance().LoadAssetBundle(szName, EAssetType.ASSET_MUSIC, EAssetResType.AudioClip, CallBack, paramData);
		return true;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static bool LoadWWW(string szName, AssetLoadCallback2 CallBack, ParamData paramData)
	{
		if (szName == null || szName.Equals(string.Empty) || szName.Equals("0"))
		{
			return false;
		}
		// This behaves like the overload below, but with no progress callback.
		AssetLoader.GetInstance().LoadWWW(szName, EAssetType.ASSET_MUSIC, EAssetResType.AudioClip, CallBack, null, paramData);
		return true;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static bool LoadWWW(string szName, AssetLoadCallback2 CallBack, AssetDownloadProgress DownProgress, ParamData paramData)
	{
		if (szName == null || szName.Equals(string.Empty) || szName.Equals("0"))
		{
			return false;
		}
		AssetLoader.GetInstance().LoadWWW(szName, EAssetType.ASSET_MUSIC, EAssetResType.AudioClip, CallBack, DownProgress, paramData);
		return true;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static bool DeleteAsset(string strName, bool bFlag)
	{
		if (strName == null || strName.Equals(string.Empty) || strName.Equals("0"))
		{
			return false;
		}
		return AssetInfoMgr.Instance.DecRefCount(strName, bFlag, true);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void CheckMaxSaveMusic()
	{
		MAX_SAVE_MUSIC_COUNT = DataLoader.GetInstance().GetDefaultIniInt("Cache", "MaxSaveMusic", 100);
		DELETE_MUSIC_ONCE = DataLoader.GetInstance().GetDefaultIniInt("Cache", "DelMusicOnce", 5);
		string assetDownloadSaveDirectory = AssetPath.GetInstance().GetAssetDownloadSaveDirectory(EAssetType.ASSET_MUSIC);
		// The count covers every *.bytes file, but only names starting with "music" are deleted
		// below, so other files can keep the total above the limit.
		if (Directory.GetFiles(assetDownloadSaveDirectory, "*.bytes").Length <= MAX_SAVE_MUSIC_COUNT)
		{
			return;
		}
		DirectoryInfo directoryInfo = new DirectoryInfo(assetDownloadSaveDirectory);
		FileInfo[] files = directoryInfo.GetFiles("*.bytes");
		FileInfo[] array = new FileInfo[DELETE_MUSIC_ONCE];
		// Each pass is a selection step. The first candidate fills slot i and is removed from
		// files, and any candidate accessed less recently swaps with it, which puts the displaced
		// file back. After pass i the slot holds the least recently accessed file left, so the
		// array ends with up to DELETE_MUSIC_ONCE of the oldest music files. For example, 102
		// files against a limit of 100 still deletes 5.
		for (int i = 0; i < DELETE_MUSIC_ONCE; i++)
		{
			for (int j = 0; j < files.Length; j++)
			{
				FileInfo fileInfo = files[j];
				if (fileInfo != null)
				{
					if (!string.IsNullOrEmpty(fileInfo.Name))
					{
						if (fileInfo.Name.StartsWith("music"))
						{
							if (array[i] == null)
							{
								array[i] = fileInfo;
								files[j] = null;
							}
							else if (fileInfo.LastAccessTime.Ticks < array[i].LastAccessTime.Ticks)
							{
								FileInfo fileInfo2 = fileInfo;
								files[j] = array[i];
								array[i] = fileInfo2;
							}
						}
					}
				}
			}
		}
		// A slot stays null when there were fewer candidates than DELETE_MUSIC_ONCE. The CRC
		// record is keyed by the name without ".bytes", so "music7.bytes" becomes "music7".
		for (int k = 0; k < DELETE_MUSIC_ONCE; k++)
		{
			FileInfo fileInfo3 = array[k];
			if (fileInfo3 != null)
			{
				FileVersionManager.Instance.RemoveFileCRCFromLocal(fileInfo3.Name.Replace(".bytes", string.Empty));
				fileInfo3.Delete();
			}
		}
	}
}
