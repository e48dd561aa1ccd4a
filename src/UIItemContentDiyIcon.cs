/*
 * Swaps an item's icon for a prefab loaded by name and added as a child of iconParent when the
 * load callback runs; each new request first destroys the previous child and releases its asset.
 */
using UnityEngine;

public class UIItemContentDiyIcon : UIItemContent 
{
    [Header("自定义Icon资源的父节点（加载自定义资源，挂载到目标点，用来代替Icon）")]
    public GameObject iconParent;

    private string szAssetName;

    private GameObject genObj;


    public override void SetItemIcon(string szName)
    {
        if (null == iconParent)
        {
            return;
        }

        // Releases the previous icon and its asset before szAssetName is overwritten, because that
        // stored name is what the release uses.
        OnDestroy();
        szAssetName = szName;
        UIAssetManager.GetInstance().LoadExtUIAsset(szName, new AssetLoadCallback(LoadUICallback), null, new ParamData());
    }

    private void LoadUICallback(AssetInfo pInfo, ParamData Param)
    {
        if (null == pInfo || null == pInfo.ResObject || null == iconParent)
        {
            return;
        }

        genObj = NGUITools.AddChild(iconParent, pInfo.ResObject);
        genObj.SetActive(true);
    }
    
    // 删除UI资源
    public void OnDestroy()
    {
        if(!string.IsNullOrEmpty(szAssetName))
        {
            if(genObj != null)
            {
                Object.DestroyImmediate(genObj);
            }
            genObj = null;
            UIAssetManager.GetInstance().DeleteAsset(szAssetName, true);
        }
    }
    
}
