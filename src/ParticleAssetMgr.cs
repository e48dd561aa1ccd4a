/*
 * Loads particle prefab bundles, downloading them first when they are not stored locally. A
 * ParticleDownParam carries the name, the callback and the caller's data through the download, so
 * EffectDownloadCallback can start the same bundle load afterwards. The overload without a
 * callback sends the result to LoadParticleCallBack, which hands it to
 * EffectTools.InitEffectToolList. The other overload passes the caller's callback instead.
 */
using System;
using System.Runtime.CompilerServices;

public static class ParticleAssetMgr
{
	private class ParticleDownParam : BaseLoadParam
	{
		public string szName = string.Empty;

		public AssetLoadCallback Callback;

		public ParamData paramData;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ParticleDownParam()
		{
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static bool LoadAsset(string szName, ParamData paramData)
	{
		if (szName == null)
		{
			return false;
		}
		if (szName.Equals(string.Empty) || szName.Equals("0"))
		{
			return false;
		}
		if (AssetDownloader.GetInstance().IsFileExistLocal(szName, EAssetType.ASSET_PARTICLE))
		{
			AssetLoader.GetInstance().LoadAssetBundle(szName, EAssetType.ASSET_PARTICLE, EAssetResType.Prefab, LoadParticleCallBack, paramData);
			return true;
		}
		ParticleDownParam particleDownParam = new ParticleDownParam();
		particleDownParam.szName = szName;
		particleDownParam.Callback = LoadParticleCallBack;
		particleDownParam.paramData = paramData;
		AssetDownloader.GetInstance().DownloadAsset(szName, EAssetType.ASSET_PARTICLE, EffectDownloadCallback, new ParamData(particleDownParam));
		return true;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static bool LoadAsset(string szName, AssetLoadCallback CallBack, ParamData paramData)
	{
		if (szName == null)
		{
			return false;
		}
		if (szName.Equals(string.Empty) || szName.Equals("0"))
		{
			return false;
		}
		if (AssetDownloader.GetInstance().IsFileExistLocal(szName, EAssetType.ASSET_PARTICLE))
		{
			AssetLoader.GetInstance().LoadAssetBundle(szName, EAssetType.ASSET_PARTICLE, EAssetResType.Prefab, CallBack, paramData);
			return true;
		}
		ParticleDownParam particleDownParam = new ParticleDownParam();
		particleDownParam.szName = szName;
		particleDownParam.Callback = CallBack;
		particleDownParam.paramData = paramData;
		AssetDownloader.GetInstance().DownloadAsset(szName, EAssetType.ASSET_PARTICLE, EffectDownloadCallback, new ParamData(particleDownParam));
		return true;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static bool DeleteAsset(string szName, bool bFlag = true)
	{
		// Unlike the load methods, this does not validate the name. Delayed release is always
		// requested, and bFlag defaults to true.
		return AssetInfoMgr.Instance.DecRefCount(szName, bFlag, true);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private static void LoadParticleCallBack(AssetInfo pInfo, ParamData paramData)
	{
		EffectTools.Instance.InitEffectToolList(pInfo, paramData);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private static void EffectDownloadCallback(bool bDownloadError, ParamData Param)
	{
		// A failed download ends here: the stored callback is never invoked, so the caller gets no
		// notification.
		if (bDownloadError)
		{
			return;
		}
		// LoadParam is the ParticleDownParam wrapped by LoadAsset; if it is null, the load is
		// skipped.
		ParticleDownParam particleDownParam = (ParticleDownParam)Param.LoadParam;
		if (particleDownParam != null)
		{
			AssetLoader.GetInstance().LoadAssetBundle(particleDownParam.szName, EAssetType.ASSET_PARTICLE, EAssetResType.Prefab, particleDownParam.Callback, particleDownParam.paramData);
		}
	}
}
