using UnityEngine;

/// <summary>
/// One queued AssetLoader request. StartWWW opens its WWW from where the asset is found: the
/// install package, the download folder, the asset server, or the name itself as a full path.
/// With ASSET_LOAD_AUTO, ConfigUpdate.GetAssetLocate decides (1 downloaded copy, 0 install package,
/// -1 download from the server).
/// </summary>
public class AssetLoadInfo
{
    public string szAssetName;
    public EAssetType AssetType;
    public EAssetResType ResType;
    public EAssetLoadType LoadType;
    public AssetLoadParam LoadParam;
    public WWW AssetBytes;
    public AssetBundle FromFileAsset;
    public AssetBundleRequestX AssetReq;
    public int iRefCount;
    public bool bDownload;
    public bool bUseExists;
    public bool bWWWType;
    public bool bLoadOrder;
    public bool bWaitingStartWWW;

    public void StartWWW()
    {
        bWaitingStartWWW = false;

        AssetPath assetPath = AssetPath.GetInstance();
        EAssetLoadType eLoadType = LoadType;
        if (eLoadType == EAssetLoadType.ASSET_LOAD_AUTO)
        {
            int iLocate = ConfigUpdate.Instance.GetAssetLocate(szAssetName, AssetType);
            if (iLocate > 0)
            {
                eLoadType = EAssetLoadType.ASSET_LOAD_SAVE_PATH;
            }
            else if (iLocate == 0)
            {
                eLoadType = EAssetLoadType.ASSET_LOAD_INSTALL;
            }
            else
            {
                eLoadType = EAssetLoadType.ASSET_LOAD_SERVER;
            }
        }

        string szURL;
        switch (eLoadType)
        {
            case EAssetLoadType.ASSET_LOAD_INSTALL:
                szURL = assetPath.GetAssetInstallWWWPath(szAssetName, AssetType);
                bDownload = false;
                break;
            case EAssetLoadType.ASSET_LOAD_SAVE_PATH:
                szURL = assetPath.GetAssetDownloadWWWPath(szAssetName, AssetType);
                bDownload = false;
                break;
            case EAssetLoadType.ASSET_LOAD_SERVER:
                szURL = assetPath.GetAssetDownloadServer(szAssetName, AssetType);
                bDownload = true;
                break;
            default:
                szURL = szAssetName;
                bDownload = assetPath.IsURLRemote(szAssetName);
                break;
        }
        AssetBytes = new WWW(szURL);
    }
}
