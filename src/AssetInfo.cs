/*
 * Holds one loaded asset bundle entry, with its name, reference count, resource type, the typed
 * Unity objects taken from it, and the bundle itself. IsAssetValid checks that the slot matching
 * ResType is filled, and DeleteAssetData tears the entry down. A static list shared by all
 * instances marks dependence entries. DeleteAssetData consults that list so that objects also held
 * by a listed entry survive when an ordinary entry is released. GetSubAsset is a static helper
 * that picks a named object of an exact type out of a bundle request.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class AssetInfo
{
    public string               szName;                 //资源名字
    public int                  iRef;                   //引用计数
    public EAssetResType        ResType;                //资源类型
    public EAssetManageType     AssetManageType;        //资源管理类型
    public float                DeleteTime;             //删除时间
    public bool                 DeleteUnloadAll;        //是否删除时带资源一起删除
    //Asset
    public AnimationClip        ResAnimClip;            //动画资源
    public Material             ResMat;                 //材质资源
    public Texture2D            ResTex;                 //贴图资源
    public Texture2D            ResTexAlpha;            //贴图资源
    public AudioClip            ResAudioClip;           //音频资源
    public TextAsset            ResTextAsset;           //文件资源
    public Font                 ResFont;                //字体
    public GameObject           ResObject;              //物体资源
    public UnityEngine.Object[] AssetObjects;           //数据
    /// <summary>
    /// Released only by DeleteAssetData, which unloads the bundle and clears this field.
    /// </summary>
    private AssetBundle         AssetData;
    /// <summary>
    /// Shared by every instance. A listed entry destroys all its objects when deleted, and while it
    /// is listed its objects are shielded from deletion by other entries.
    /// </summary>
    private static List<AssetInfo> listDependenceAsset = new List<AssetInfo>();

    //检查资源是否有效
    public bool IsAssetValid()
    {
        // Only the slot for the current ResType is checked, so Texture ignores ResTexAlpha.
        // Unity's null comparison also treats a destroyed object as missing, and any unlisted type
        // gives false.
        switch (ResType)
        {
            case EAssetResType.AnimClip:
                {
                    return null != ResAnimClip;
                }
            case EAssetResType.Material:
                {
                    return null != ResMat;
                }
            case EAssetResType.Texture:
                {
                    return null != ResTex;
                }
            case EAssetResType.AudioClip:
                {
                    return null != ResAudioClip;
                }
            case EAssetResType.TextAsset:
                {
                    return null != ResTextAsset;
                }
            case EAssetResType.Font:
                {
                    return null != ResFont;
                }
            case EAssetResType.Prefab:
                {
                    return null != ResObject;
                }
            default:
                {
                    return false;
                }
        }
    }

    //删除资源数据
    public void DeleteAssetData(bool bUnloadAllObjects)
    {
        // Membership is read and the entry removed before anything is destroyed, so a deleted
        // entry stops shielding its objects.
        bool bIsDependenceAsset = false;
        for (int i = 0, n = listDependenceAsset.Count; i < n; i++)
        {
            if (listDependenceAsset[i] == this)
            {
                bIsDependenceAsset = true;
                listDependenceAsset.RemoveAt(i);
                break;
            }
        }

        if (bUnloadAllObjects && null != AssetObjects)
        {
            for (int i = 0; i < AssetObjects.Length; i++)
            {
                UnityEngine.Object Obj = AssetObjects[i];
                if (null == Obj)
                    continue;

                // A listed entry destroys everything it holds, while an ordinary entry skips
                // objects a listed entry also references. Passing true to DestroyImmediate is
                // required to destroy asset objects.
                if (bIsDependenceAsset || !IsDependenceAsset(Obj))
                {
                    UnityEngine.Object.DestroyImmediate(Obj, true);
                }
            }
            AssetObjects = null;
        } 

        if (null != AssetData)
        {
            // Unload(true) also frees objects loaded from the bundle, while false frees only the
            // bundle data and leaves loaded objects alive.
            AssetData.Unload(bUnloadAllObjects);
            AssetData = null;
        }

        // Clearing every typed slot makes IsAssetValid return false afterwards, whatever ResType
        // is.
        ResAnimClip = null;
        ResMat = null;
        ResTex = null;
        ResTexAlpha = null;
        ResAudioClip = null;
        ResTextAsset = null;
        ResFont = null;
        ResObject = null;
    }

    //是否包含依赖项资源
    private static bool IsDependenceAsset(UnityEngine.Object Obj)
    {
        if ( null == Obj )
        {
            return false;
        }

        int iCount = listDependenceAsset.Count;
        for ( int i=0; i<iCount; i++ )
        {
            AssetInfo Asset = listDependenceAsset[i];
            if ( null == Asset.AssetObjects )
                continue;

            for ( int j=0; j<Asset.AssetObjects.Length; j++ )
            {
                if ( Asset.AssetObjects[j] == Obj )
                {
                    return true;
                }
            }
        }
        return false;
    }

    public static T GetSubAsset<T>(AssetBundleRequestX AssetReq, string szName) where T : UnityEngine.Object
    {
        if (AssetReq == null || AssetReq.allAssets == null || AssetReq.allAssets.Length < 1 || string.IsNullOrEmpty(szName))
        {
            return null;
        }
        for (int i = 0, n = AssetReq.allAssets.Length; i < n; i++)
        {
            UnityEngine.Object Object = AssetReq.allAssets[i];
            if (null == Object)
            {
                continue;
            }
            if (Object.name == null)
            {
                continue;
            }

            // The type must match exactly, so a subclass of T is not returned. Names compare
            // ignoring case, and the first match wins; for example, asking for "icon" finds an
            // object named "Icon".
            if (Object.GetType() == typeof(T) && string.Compare(Object.name, szName, true) == 0)
            {
                return (T)Object;
            }
        }
        return null;
    }
}
