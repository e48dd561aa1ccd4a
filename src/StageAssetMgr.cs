/*
 * Static helpers for stage bundles: loading and downloading go through the shared asset loader and
 * downloader, and releasing decrements the reference count kept by AssetInfoMgr.
 */
using UnityEngine;
using System.Runtime.CompilerServices;

public static class StageAssetMgr
{
    //加载场景资源
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static bool LoadAsset(string szName, AssetLoadCallback CallBack, ParamData paramData, bool bLightMap)
    {
        // Null, empty and "0" names are rejected with false before any loader call. True only
        // means the request was handed to the loader, not that loading has finished.
        if (null == szName || szName.Equals(string.Empty) || szName.Equals("0"))
            return false;

        // bLightMap picks the resource type: lightmaps load as textures, stage scenes as prefabs.
        AssetLoader.GetInstance().LoadAssetBundle(szName, EAssetType.ASSET_STAGE, bLightMap ? EAssetResType.Texture : EAssetResType.Prefab, CallBack, paramData);
        return true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void DownloadStage(int iStageId, int iLightMapId)
    {
        // Unknown stage ids return silently. The stage bundle and its lightmap are each downloaded
        // only when missing locally, with no completion callback.
        StageCfg stageCfg = DataLoader.GetInstance().GetStageCfg(iStageId);
        if (null == stageCfg)
            return;

        if (!AssetDownloader.GetInstance().IsFileExistLocal(stageCfg.StageName, EAssetType.ASSET_STAGE))
            AssetDownloader.GetInstance().DownloadAsset(stageCfg.StageName, EAssetType.ASSET_STAGE, ParamData.Empty);

        string lightMapName = StageMgr.GetLightMapName(stageCfg.MapID, iLightMapId);
        if (!AssetDownloader.GetInstance().IsFileExistLocal(lightMapName, EAssetType.ASSET_STAGE))
            AssetDownloader.GetInstance().DownloadAsset(lightMapName, EAssetType.ASSET_STAGE, ParamData.Empty);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void DeleteAsset(string szAsset, bool unloadAllLoadedObjects)
    {
        AssetInfoMgr.Instance.DecRefCount(szAsset, unloadAllLoadedObjects, true);
    }
}
