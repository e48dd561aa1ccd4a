/*
 * Starts loading text-data bundles as TextAsset resources and releases them by decrementing their
 * reference count. The third DecRefCount flag is false here, where the stage and UI managers pass
 * true.
 */
using UnityEngine;
using System.Runtime.CompilerServices;

public static class TextAssetMgr
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static bool LoadAsset(string szName, AssetLoadCallback CallBack, ParamData paramData)
    {
        if (string.IsNullOrEmpty(szName) || szName.Equals("0"))
        {
            return false;
        }
        AssetLoader.GetInstance().LoadAssetBundle(szName, EAssetType.ASSET_TXTDATA, EAssetResType.TextAsset, CallBack, paramData);
        return true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static bool DeleteAsset(string strName, bool bUnloadAllObject)
    {
        return AssetInfoMgr.Instance.DecRefCount(strName, bUnloadAllObject, false);
    }
}
