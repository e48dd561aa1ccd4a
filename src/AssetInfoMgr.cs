using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Cache of the loaded asset bundles by name, with a reference count each. AddAssetInfo registers a
/// loaded bundle, AddRefCount reuses a cached one, DecRefCount releases one reference. An asset
/// whose count reaches zero is deleted at once, or, when the release is delayed, kept for
/// DELAY_RELEASE_TIME seconds (UI assets until ReleaseZeroRefAsset(UI)) so that a screen opened
/// again soon reuses it.
/// </summary>
public class AssetInfoMgr
{
    private const float DELAY_RELEASE_TIME = 30f;

    private static readonly AssetInfoMgr s_Instance = new AssetInfoMgr();

    private Dictionary<string, AssetInfo> m_dicAsset = new Dictionary<string, AssetInfo>();

    public static AssetInfoMgr Instance
    {
        get { return s_Instance; }
    }

    public AssetInfo FindAssetInfo(string szName)
    {
        AssetInfo info = null;
        if (string.IsNullOrEmpty(szName))
        {
            return null;
        }
        m_dicAsset.TryGetValue(szName, out info);
        return info;
    }

    /// <summary>
    /// Takes one more reference on a cached asset; null when it is not cached.
    /// </summary>
    public AssetInfo AddRefCount(string szName)
    {
        AssetInfo info = FindAssetInfo(szName);
        if (null == info)
        {
            return null;
        }
        info.iRef++;
        info.DeleteTime = 0f;
        return info;
    }

    /// <summary>
    /// Registers a loaded bundle with iRefCount references and picks its resource of type ResType
    /// out of the loaded objects. Null when the load failed.
    /// </summary>
    public AssetInfo AddAssetInfo(string szName, AssetBundle Asset, AssetBundleRequestX AssetReq, int iRefCount, EAssetType AssetType, EAssetResType ResType)
    {
        if (string.IsNullOrEmpty(szName) || null == AssetReq || null == AssetReq.allAssets)
        {
            return null;
        }

        AssetInfo info = FindAssetInfo(szName);
        if (null != info)
        {
            info.iRef += iRefCount;
            info.DeleteTime = 0f;
            return info;
        }

        info = new AssetInfo();
        info.szName = szName;
        info.iRef = iRefCount;
        info.ResType = ResType;
        info.AssetManageType = (AssetType == EAssetType.ASSET_UI || AssetType == EAssetType.ASSET_EXT_UI) ? EAssetManageType.UI : EAssetManageType.Auto;
        info.AssetObjects = AssetReq.allAssets;

        for (int i = 0; i < AssetReq.allAssets.Length; i++)
        {
            Object obj = AssetReq.allAssets[i];
            if (null == obj)
            {
                continue;
            }
            switch (ResType)
            {
                case EAssetResType.AnimClip:
                    if (null == info.ResAnimClip) info.ResAnimClip = obj as AnimationClip;
                    break;
                case EAssetResType.Material:
                    if (null == info.ResMat) info.ResMat = obj as Material;
                    break;
                case EAssetResType.Texture:
                    Texture2D tex = obj as Texture2D;
                    if (null == tex) break;
                    if (null == info.ResTex) info.ResTex = tex;
                    else if (null == info.ResTexAlpha) info.ResTexAlpha = tex;
                    break;
                case EAssetResType.AudioClip:
                    if (null == info.ResAudioClip) info.ResAudioClip = obj as AudioClip;
                    break;
                case EAssetResType.TextAsset:
                    if (null == info.ResTextAsset) info.ResTextAsset = obj as TextAsset;
                    break;
                case EAssetResType.Font:
                    if (null == info.ResFont) info.ResFont = obj as Font;
                    break;
                case EAssetResType.Prefab:
                    if (null == info.ResObject) info.ResObject = obj as GameObject;
                    break;
            }
        }

        m_dicAsset.Add(szName, info);
        return info;
    }

    /// <summary>
    /// Releases one reference; false when the asset is not cached.
    /// </summary>
    public bool DecRefCount(string szName, bool bUnloadAllObjects, bool bDelayRelease)
    {
        AssetInfo info = FindAssetInfo(szName);
        if (null == info)
        {
            return false;
        }

        info.iRef--;
        if (info.iRef > 0)
        {
            return true;
        }

        info.iRef = 0;
        info.DeleteUnloadAll = bUnloadAllObjects;
        if (bDelayRelease)
        {
            info.DeleteTime = Time.realtimeSinceStartup + DELAY_RELEASE_TIME;
        }
        else
        {
            DeleteAsset(info);
        }
        return true;
    }

    /// <summary>
    /// Deletes every asset of the given management type that nothing references any more.
    /// </summary>
    public void ReleaseZeroRefAsset(EAssetManageType eType, bool bUnloadAllObjects)
    {
        List<AssetInfo> lstDelete = new List<AssetInfo>();
        foreach (AssetInfo info in m_dicAsset.Values)
        {
            if (info.AssetManageType == eType && info.iRef <= 0)
            {
                lstDelete.Add(info);
            }
        }
        for (int i = 0; i < lstDelete.Count; i++)
        {
            lstDelete[i].DeleteUnloadAll = bUnloadAllObjects;
            DeleteAsset(lstDelete[i]);
        }
    }

    public void ReleaseAllAsset()
    {
        List<AssetInfo> lstDelete = new List<AssetInfo>(m_dicAsset.Values);
        for (int i = 0; i < lstDelete.Count; i++)
        {
            lstDelete[i].DeleteUnloadAll = true;
            DeleteAsset(lstDelete[i]);
        }
    }

    /// <summary>
    /// Deletes the unreferenced, delay-released assets (other than UI ones) whose time has come.
    /// Called once a frame by MainLoopScript.
    /// </summary>
    public void Update()
    {
        if (m_dicAsset.Count < 1)
        {
            return;
        }
        float fTime = Time.realtimeSinceStartup;
        List<AssetInfo> lstDelete = null;
        foreach (AssetInfo info in m_dicAsset.Values)
        {
            if (info.iRef <= 0 && info.AssetManageType == EAssetManageType.Auto && info.DeleteTime > 0f && fTime >= info.DeleteTime)
            {
                if (null == lstDelete)
                {
                    lstDelete = new List<AssetInfo>();
                }
                lstDelete.Add(info);
            }
        }
        if (null != lstDelete)
        {
            for (int i = 0; i < lstDelete.Count; i++)
            {
                DeleteAsset(lstDelete[i]);
            }
        }
    }

    private void DeleteAsset(AssetInfo info)
    {
        m_dicAsset.Remove(info.szName);
        info.DeleteAssetData(info.DeleteUnloadAll);
    }
}
