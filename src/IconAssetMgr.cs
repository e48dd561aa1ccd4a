using System;
using System.Runtime.CompilerServices;

/// <summary>
/// Loads icon bundles (textures) for the icon loaders: a local bundle loads at once, a missing one is
/// downloaded first (with the caller's progress callback) and then loaded.
/// </summary>
public static class IconAssetMgr
{
	/// <summary>
	/// Carries the name, callback and caller data through a download.
	/// </summary>
	private class IconDownParam : BaseLoadParam
	{
		public string szName = string.Empty;

		public AssetLoadCallback Callback;

		public ParamData paramData;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static bool LoadAsset(string szName, AssetLoadCallback CallBack, AssetDownloadProgress DownProgress, ParamData paramData)
	{
		if (!PlayerAssetMgr.IsValidAssetName(szName))
		{
			return false;
		}
		if (AssetDownloader.GetInstance().IsFileExistLocal(szName, EAssetType.ASSET_ICON))
		{
			AssetLoader.GetInstance().LoadAssetBundle(szName, EAssetType.ASSET_ICON, EAssetResType.Texture, CallBack, paramData);
			return true;
		}
		IconDownParam iconDownParam = new IconDownParam();
		iconDownParam.szName = szName;
		iconDownParam.Callback = CallBack;
		iconDownParam.paramData = paramData;
		AssetDownloader.GetInstance().DownloadAsset(szName, EAssetType.ASSET_ICON, IconDownloadCallback, DownProgress, new ParamData(iconDownParam));
		return true;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static bool DeleteAsset(string szName, bool bUnloadAllObjects)
	{
		return AssetInfoMgr.Instance.DecRefCount(szName, bUnloadAllObjects, true);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private static void IconDownloadCallback(bool bDownloadError, ParamData Param)
	{
		// On a download error nothing is loaded and the caller's callback is not invoked.
		if (bDownloadError)
		{
			return;
		}
		IconDownParam iconDownParam = (IconDownParam)Param.LoadParam;
		AssetLoader.GetInstance().LoadAssetBundle(iconDownParam.szName, EAssetType.ASSET_ICON, EAssetResType.Texture, iconDownParam.Callback, iconDownParam.paramData);
	}
}
