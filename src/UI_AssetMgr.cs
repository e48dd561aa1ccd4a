/*
 * Loads and releases UI prefab bundles together with the texture bundles that MaterialRefManager
 * lists for them, so each UI load also requests its textures and each delete decrements their
 * counts. LoadAsset loads the bundle directly. LoadExtUIAsset first downloads a bundle that is
 * missing locally, carries the caller's callback and parameters through the download in an
 * ExtUIDownloadParam, and loads the bundle in ExtUIDownloadCallback. Main-UI loads end in
 * AssetLoadMainUICallBack, which hands the result to the GUIBase registered under param.iParam.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

/// <summary>
/// Holds the caller's callback and ParamData while a download runs, because the download callback
/// has a different signature and receives only one ParamData.
/// </summary>
public class ExtUIDownloadParam : BaseLoadParam
{
    public ParamData param;
    public AssetLoadCallback CallBack;
}

public class UIAssetManager
{
    private static UIAssetManager s_Instance;

    /// <summary>
    /// Lazily creates one shared instance on first call, with no locking.
    /// </summary>
    public static UIAssetManager GetInstance()
    {
        if (null == s_Instance)
            s_Instance = new UIAssetManager();
        return s_Instance;
    }

    //get asset
    [MethodImpl(MethodImplOptions.NoInlining)]
    public AssetInfo GetAsset(string szName)
    {
        AssetInfo pAssetInfo = AssetInfoMgr.Instance.FindAssetInfo(szName);

        return pAssetInfo;
    }


    //加载/删除 Texture资源, bLoad == true: 加载. 否则: 删除
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void LoadOrDeleteUITextureAsset(string szUIName, bool bLoad)
    {
        if (string.IsNullOrEmpty(szUIName))
            return;

        // Loads use the common callback, which does nothing, so they only take a reference.
        // Deletes pass true to unload all objects.
        List<string> listTextureName = MaterialRefManager.Instance.GetObjectAllTextures(szUIName);
        if (null == listTextureName || listTextureName.Count < 1)
            return;

        for (int i = 0; i < listTextureName.Count; ++i)
        {
            if (bLoad)
                AssetLoader.GetInstance().LoadAssetBundle(listTextureName[i], EAssetType.ASSET_UI, EAssetResType.Texture, new AssetLoadCallback(AssetLoadCommonUICallBack), ParamData.Empty);
            else
                AssetInfoMgr.Instance.DecRefCount(listTextureName[i], true, true);
        }
    }



    #region load

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool LoadAsset(string szName, int iType, ParamData param)
    {
        if (null == szName || szName.Equals(string.Empty) || szName.Equals("0"))
        {
            return false;
        }

        //加载texture资源
        LoadOrDeleteUITextureAsset(szName, true);

        AssetLoadCallback paramFunctionAsset = null;
        // iType 0 marks a main UI, whose callback initialises the GUIBase whose id is in
        // param.iParam. Any other value uses the empty common callback.
        if (0 == iType)
        {
            paramFunctionAsset = AssetLoadMainUICallBack;
        }
        else
        {
            paramFunctionAsset = AssetLoadCommonUICallBack;
        }

        AssetLoader.GetInstance().LoadAssetBundle(szName, EAssetType.ASSET_UI, EAssetResType.Prefab, paramFunctionAsset, param);
        
        return true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool LoadExtUIAsset(string szName, AssetLoadCallback CallBack, AssetDownloadProgress DownProgress, ParamData param)
    {
        if (null == szName || szName.Equals(string.Empty) || szName.Equals("0"))
        {
            return false;
        }

        // The lowercased name is used for the texture lookup, the local-file check and the load or
        // download.
        szName = szName.ToLower();
        LoadOrDeleteUITextureAsset(szName, true);

        //如果已经下载到本地, 直接加载. 否则先下载再加载
        if (AssetDownloader.GetInstance().IsFileExistLocal(szName, EAssetType.ASSET_UI))
        {
            AssetLoader.GetInstance().LoadAssetBundle(szName, EAssetType.ASSET_UI, EAssetResType.Prefab, CallBack, DownProgress, param);
        }
        else
        {
            // DownProgress is used only by the downloader and is not passed on to the later load.
            ExtUIDownloadParam downloadParam = new ExtUIDownloadParam();
            downloadParam.param		= param;
            downloadParam.CallBack	= CallBack;
            AssetDownloader.GetInstance().DownloadAsset(szName, EAssetType.ASSET_UI, new AssetDownloadCallback(ExtUIDownloadCallback), DownProgress, new ParamData(downloadParam));
        }
   
        return true;
    }


    #endregion

    #region callback
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void AssetLoadCommonUICallBack(AssetInfo pInfo, ParamData paramData)
    {        
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void AssetLoadMainUICallBack(AssetInfo pInfo, ParamData param)
    {
        // A failed load or a missing UI object is ignored, and no UI is initialised.
        if (null == pInfo || null == pInfo.ResObject)
            return;

        GUIBase pGuiBase = DynamicUI.GetInstance().GetUIBase((GUIDefines.UI_ASSET_ID)param.iParam);
        if (null == pGuiBase)
            return;

        pGuiBase.InitMainUI(param.szAssetName, param.LoadParam);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void ExtUIDownloadCallback(bool bDownloadError, ParamData Param)
    {
        //下载发生错误, 返回
        if (true == bDownloadError)
        {
            // On download failure the caller is still called back, with a null AssetInfo and its
            // own ParamData.
            ExtUIDownloadParam errParam = Param.LoadParam as ExtUIDownloadParam;
            if (null != errParam && null != errParam.CallBack)
                errParam.CallBack(null, errParam.param);
            return;
        }

        ExtUIDownloadParam myParam = (ExtUIDownloadParam)Param.LoadParam;
        if (null == myParam)
            return;

        // Loads the downloaded bundle with the original callback and the caller's own ParamData,
        // not the wrapper.
        AssetLoader.GetInstance().LoadAssetBundle(Param.szAssetName, EAssetType.ASSET_UI, EAssetResType.Prefab, myParam.CallBack, myParam.param);
    }

    #endregion

    //删资源, bUnloadAllObject == true 位置所有对象都释放
    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool DeleteAsset(string szName, bool bUnloadAllObject)
    {
        // Textures are released before the prefab's count is decremented. The return value
        // reflects only the prefab's DecRefCount.
        if (null == szName || szName.Equals(string.Empty) || szName.Equals("0"))
            return false;

        //删除对应的Texture资源
        LoadOrDeleteUITextureAsset(szName, false);

        return AssetInfoMgr.Instance.DecRefCount(szName, bUnloadAllObject, true);
    }

    //释放所有引用计数=0的资源
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void DeleteAssetWhenChangeUIState()
    {
        // Asks AssetInfoMgr to release UI-managed assets whose reference count is zero.
        AssetInfoMgr.Instance.ReleaseZeroRefAsset(EAssetManageType.UI, true);
    }
}
