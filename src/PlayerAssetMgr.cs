/*
 * Validates player asset names and forwards loads, releases and animation downloads under
 * EAssetType.ASSET_PLAYER. These go to AssetLoader, AssetInfoMgr and AssetDownloader. Animation
 * names come from DataLoader.GetAnimName, looked up by table type and id.
 */
using System;
using System.Runtime.CompilerServices;

public static class PlayerAssetMgr
{
	[MethodImpl(MethodImplOptions.NoInlining)]
	public static bool LoadAsset(string szName, EAssetResType ResType, AssetLoadCallback CallBack, ParamData paramData)
	{
		if (!IsValidAssetName(szName))
		{
			return false;
		}
		AssetLoader.GetInstance().LoadAssetBundle(szName, EAssetType.ASSET_PLAYER, ResType, CallBack, paramData);
		return true;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static bool IsValidAssetName(string szName)
	{
		// Null, empty and "0" all count as no asset.
		if (szName == null)
		{
			return false;
		}
		if (szName.Equals(string.Empty))
		{
			return false;
		}
		if (szName.Equals("0"))
		{
			return false;
		}
		return true;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void DeleteAsset(string szName, bool unloadAllLoadedObjects, bool bDelayRelease = true)
	{
		// The result of DecRefCount is discarded.
		AssetInfoMgr.Instance.DecRefCount(szName, unloadAllLoadedObjects, bDelayRelease);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static bool IsAnimExistLocal(ANIM_TAB_TYPE Type, int iAnimId)
	{
		string animName = DataLoader.GetInstance().GetAnimName(Type, iAnimId);
		if (!IsValidAssetName(animName))
		{
			return false;
		}
		return AssetDownloader.GetInstance().IsFileExistLocal(animName, EAssetType.ASSET_PLAYER);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void DownloadPlayerAnim(ANIM_TAB_TYPE Type, int iAnimId, AssetDownloadCallback Callback, ParamData paramData)
	{
		string animName = DataLoader.GetInstance().GetAnimName(Type, iAnimId);
		if (!IsValidAssetName(animName))
		{
			return;
		}
		// IsAnimExistLocal resolves the name a second time. When the file is already local, or the
		// name is invalid, Callback is never called.
		if (!IsAnimExistLocal(Type, iAnimId))
		{
			AssetDownloader.GetInstance().DownloadAsset(animName, EAssetType.ASSET_PLAYER, Callback, paramData);
		}
	}
}
