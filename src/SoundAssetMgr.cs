/*
 * Loads sound AudioClip bundles with SoundTools.PlaySoundCallBack as the fixed completion
 * callback. It releases them by reference count, always requesting delayed release.
 */
using System;
using System.Runtime.CompilerServices;

public static class SoundAssetMgr
{
	[MethodImpl(MethodImplOptions.NoInlining)]
	public static bool LoadAsset(string szName, ParamData paramData)
	{
		if (szName == null || szName.Equals(string.Empty) || szName.Equals("0"))
		{
			return false;
		}
		AssetLoader.GetInstance().LoadAssetBundle(szName, EAssetType.ASSET_SOUND, EAssetResType.AudioClip, SoundTools.PlaySoundCallBack, paramData);
		return true;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static bool DeleteAsset(string szName, bool bUnloadAllObject)
	{
		// Unlike LoadAsset, this does not validate the name.
		return AssetInfoMgr.Instance.DecRefCount(szName, bUnloadAllObject, true);
	}
}
