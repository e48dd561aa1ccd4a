/*
 * Tracks one background plane's scene object, asset name and loading flag; Delete destroys the
 * object, releases the named asset and resets all three fields.
 */
using UnityEngine;
using System;

public class TourBGPlane
{
    public GameObject PlaneObject;

    public string szAssetName = string.Empty;

    public bool IsLoading;
    
    public void Delete()
    {
        if (null != PlaneObject)
        {
            UnityEngine.Object.DestroyImmediate(PlaneObject);
        }

        if (!string.IsNullOrEmpty(szAssetName))
        {
            UIAssetManager.GetInstance().DeleteAsset(szAssetName, true);
        }

        // Clearing the fields means a second Delete call finds nothing to destroy or release.
        PlaneObject = null;
        szAssetName = string.Empty;
        IsLoading = false;
    }
}
