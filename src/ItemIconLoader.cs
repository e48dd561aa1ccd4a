/*
 * Caches icon textures per item type and ID and counts the widgets using each one. On the first
 * request, LoadIcon creates an entry and starts an asynchronous load through IconAssetMgr. Later
 * requests either wait behind the pending load or get the texture at once. IconAssetLoadCallback
 * fills the entry and flushes its waiting widgets. Delete decrements the count and frees the entry
 * at zero. Widgets that get a texture are collected in m_lstRefreshObj, which Update reactivates
 * and clears, so Update must run regularly; LoadModel2TexEvent calls it each frame.
 */
using System.Runtime.CompilerServices;
using UnityEngine;
using System.Collections.Generic;

public class ItemIconLoader
{
    // 默认贴图
    private UITexture m_DefaultTex;

    // 加载列表
    private List<IconLoaderItem> m_lstLoaderItem = new List<IconLoaderItem>();

    /// <summary>
    /// The static load callback reaches the loader's state only through this single instance.
    /// </summary>
    private static readonly ItemIconLoader s_Instance = new ItemIconLoader();

    public static ItemIconLoader Instance
    {
        get
        {
            return s_Instance;
        }
    }

    // 隐藏刷新对象
    private List<GameObject> m_lstRefreshObj = new List<GameObject>();
    public void AddRefreshObj(GameObject obj)
    {
        if (null == m_lstRefreshObj)
            return;

        m_lstRefreshObj.Add(obj);
    }

    public UITexture DefaultTex
    {
        get
        {
            return m_DefaultTex;
        }
    }

    // 获取loaderItem
    public IconLoaderItem GetLoaderItem(EBagItemType nType, int nID)
    {
        if (null == m_lstLoaderItem)
            return null;

        // Linear search returning the first match. A null result is what LoadIcon treats as a
        // first request.
        foreach (IconLoaderItem item in m_lstLoaderItem)
        {
            if (null == item)
                continue;

            if (item.m_nType != nType)
                continue;

            if (item.m_nID != nID)
                continue;

            return item;
        }

        return null;
    }

    public void LoadIcon(Item item, UITexture Tex, IconLoaderItem.IconLoadedCallback finishCallback, AssetDownloadProgress progressCallback)
    {
        if (item == null)
        {
            return;
        }


        // For item types other than the two handled here, id stays -1 and is passed on unchanged.
        int id = -1;
        if (item.Type == EBagItemType.EBagItemType_BaseAvatar)
        {
            AvatarItem ai = (AvatarItem)item;
            id = ai.AvatarBase.nId;
        }
        else if (item.Type == EBagItemType.EBagItemType_BaseItem)
        {
            PropsItem pi = (PropsItem)item;
            id = pi.ItemBase.NId;
        }

        LoadIcon(item.Type, id, Tex, finishCallback, progressCallback);
    }

    public void LoadIcon(int nID, UITexture Tex, IconLoaderItem.IconLoadedCallback finishCallback = null, AssetDownloadProgress progressCallback = null)
    {
        // The type is derived from the ID, so callers that know only the ID reach the same entry
        // as typed calls.
        LoadIcon(Item.GetBagType(nID), nID, Tex, finishCallback, progressCallback);
    }

    // 加载图标
    public void LoadIcon( EBagItemType nType, int nID, UITexture Tex, IconLoaderItem.IconLoadedCallback finishCallback = null, AssetDownloadProgress progressCallback = null)
    {

        string szAssetName = string.Empty;

        // 判断是否存在
        IconLoaderItem item = GetLoaderItem(nType, nID);
        if (null == item)
        {
            item = new IconLoaderItem();
            item.m_nType = nType;
            item.m_nID = nID;
            item.m_Tex = null;
            item.m_TexAlpha = null;
            // The first request counts as one reference, and its widget waits in m_lstItem until
            // the load callback fills the texture.
            item.m_nRef = 1;
            item.m_lstItem.Add(new IconLoaderItem.InstanceItem { m_Tex = Tex, m_LoadedCallback = finishCallback });
            m_lstLoaderItem.Add(item);
        }
        else
        {
            // A repeated request starts no second load. For example, a second widget raises m_nRef
            // to 2 and either waits in the queue or, if the texture has arrived, is applied at
            // once.
            item.m_nRef++;

            if (null == item.m_Tex)
            {
                item.m_lstItem.Add(new IconLoaderItem.InstanceItem { m_Tex = Tex, m_LoadedCallback = finishCallback });
            }
            else
            {
                item.Flush(Tex, finishCallback);
            }
            return;
        }

        // The asset name comes from the data tables; for other types or missing data, szAssetName
        // keeps its initial value.
        switch (nType)
        {
            case EBagItemType.EBagItemType_BaseItem:
                {
                    BaseItem Data = DataLoader.GetInstance().GetBaseItem(nID);
                    if (null != Data)
                    {
                        szAssetName = Data.SzIcon;
                    }
                }
                break;
            case EBagItemType.EBagItemType_BaseAvatar:
                {
                    BaseAvatar Data = DataLoader.GetInstance().GetBaseAvatar(nID);
                    if (null != Data)
                    {
                        szAssetName = Data.szIcon;
                    }
                }
                break;
            default:
                break;
        }

        // The IconLoaderParam lets the static callback find this entry by type and ID.
        IconAssetMgr.LoadAsset(szAssetName, IconAssetLoadCallback, progressCallback, new IconLoaderParam(nType, nID));
    }

    // 删除
    public void Delete(Item item, UITexture TexCtrl)
    {
        if (null == item)
            return;

        int nID = -1;

        // Same ID extraction as LoadIcon, so each Delete reaches the entry its LoadIcon created.
        if (item.Type == EBagItemType.EBagItemType_BaseAvatar)
        {
            AvatarItem ai = (AvatarItem)item;
            nID = ai.AvatarBase.nId;
        }
        else if (item.Type == EBagItemType.EBagItemType_BaseItem)
        {
            PropsItem pi = (PropsItem)item;
            nID = pi.ItemBase.NId;
        }

        Delete(item.Type, nID, TexCtrl);
    }

    // 删除
    public void Delete(int nID, UITexture TexCtrl)
    {
        Delete(Item.GetBagType(nID), nID, TexCtrl);
    }

    public void Delete(EBagItemType nType, int nID, UITexture TexCtrl)
    {
        // 判断是否存在
        IconLoaderItem item = GetLoaderItem(nType, nID);
        if( null == item )
        {
            return ;
        }

        if (null != TexCtrl)
        {
            TexCtrl.material = null;

            // A widget still waiting for the texture leaves the waiting list.
            if (null == item.m_Tex && null != item.m_lstItem)
            {
                int nIdx = item.m_lstItem.FindIndex(x => x.m_Tex == TexCtrl);
                if (nIdx >= 0)
                    item.m_lstItem.RemoveAt(nIdx);
            }
        }

        // Each Delete undoes one LoadIcon. With two widgets loaded, m_nRef is 2; the first Delete
        // leaves 1 and keeps the entry, and the second reaches 0, frees the material and asset,
        // and removes the entry, so a later LoadIcon loads afresh.
        item.m_nRef--;

        if (item.m_nRef <= 0)
        {
            item.Delete();
            m_lstLoaderItem.Remove(item);
        }
    }

    public void Update()
    {
        // Reactivates every widget hidden since the last call, skipping null or destroyed objects,
        // then empties the list so each is shown once.
        if( null != m_lstRefreshObj &&  m_lstRefreshObj.Count > 0 )
        {
            int nLen = m_lstRefreshObj.Count;
            for (int i = 0;i < nLen;++i )
            {
                GameObject c = m_lstRefreshObj[i];
                if ( null != c )
			    {
                    c.SetActive(true);
			    }
            }
            m_lstRefreshObj.Clear();
        }
    }

    // 资产加载回调函数
    public static void IconAssetLoadCallback(AssetInfo pInfo, ParamData Param)
    {
        if( null == pInfo )
        {
            return;
        }

        // A null Param casts to null; with no entry to claim the asset, it is released at once.
        IconLoaderParam pIconLoaderParam = (IconLoaderParam)Param;
        if (null == pIconLoaderParam)
        {
            IconAssetMgr.DeleteAsset(pInfo.szName, true);
            return;
        }

        IconLoaderItem item = Instance.GetLoaderItem(pIconLoaderParam.Type, pIconLoaderParam.ID);
        // When the entry is gone or no widget is waiting, nothing would display the asset, so it
        // is released immediately.
        if (null == item || null == item.m_lstItem || item.m_lstItem.Count < 1 )
        {
            IconAssetMgr.DeleteAsset(pInfo.szName, true);
            return ;
        }

        // Recording the name lets IconLoaderItem.Delete release the asset when the last reference
        // goes.
        item.m_szAsset = pInfo.szName;

        // Either branch sets m_Tex; m_TexAlpha stays null without an alpha texture, which later
        // picks the shader without an alpha channel.
        if (null != pInfo.ResTexAlpha)
        {
            item.m_TexAlpha = pInfo.ResTexAlpha;
            item.m_Tex = pInfo.ResTex;
        }
        else
        {
            item.m_TexAlpha = null;
            item.m_Tex = pInfo.ResTex;
        }

        item.FlushAll();
    }
}
