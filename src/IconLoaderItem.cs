/*
 * Holds one icon texture that is shared by every UI texture widget showing the same item type and
 * ID, along with a reference count and the widgets still waiting for it. While m_Tex is null,
 * widgets wait in m_lstItem. Once the loader assigns the textures, FlushAll applies them to each
 * waiting widget, and Flush applies them to later widgets straight away. Each widget that gets the
 * texture is hidden and registered with ItemIconLoader, which shows it again on its next Update.
 */
using UnityEngine;
using System.Collections.Generic;

public class IconLoaderItem
{
    // 回调
    public delegate void IconLoadedCallback(object obj);

    // 实例项目描述
    public class InstanceItem
    {
        public UITexture m_Tex;
        public IconLoadedCallback m_LoadedCallback;
    }

    // 目标贴图
    public Texture2D m_Tex;
    /// <summary>
    /// 是否带透明通道
    /// </summary>
    public Texture2D m_TexAlpha;

    // 资源名称
    public string m_szAsset;

    // 描述的数据类型
    public EBagItemType m_nType;

    // 描述的道具ID
    public int m_nID;

    // Ref
    public int m_nRef;

    // UI绑定
    public Material m_Material;
    /// <summary>
    /// Creates the material on first access, and every widget of this entry then shares it. The
    /// shader is picked by whether m_TexAlpha is set at that moment, and later changes don't swap
    /// it.
    /// </summary>
    private Material NewMaterial
    {
        get
        {
            if (null == m_Material)
            {
                m_Material = new Material(Shader.Find(GlobalFunction.GetUITextureShader(null != m_TexAlpha)));
            }
            return m_Material;
        }
    }

    // 绑定的列表
    public List<InstanceItem> m_lstItem = new List<InstanceItem>();

    public void Flush(UITexture Tex, IconLoadedCallback callback)
    {
        if (null == Tex) return;

        Tex.material = NewMaterial;
        Tex.mainTexture = m_Tex;
        Tex.mainTextureAlpha = m_TexAlpha;
        // Hidden now, the widget is reactivated by the ItemIconLoader.Update call that follows,
        // which then draws it with the new texture.
        Tex.gameObject.SetActive(false);
        ItemIconLoader.Instance.AddRefreshObj(Tex.gameObject);

        // 执行回调
        if (callback != null)
            callback(0);
    }

    public void FlushAll()
    {
        if (null == m_lstItem) return;

        for (int i = 0; i < m_lstItem.Count; ++i)
        {
            InstanceItem curItem = m_lstItem[i];
            if (null == curItem || null == curItem.m_Tex) continue;

            curItem.m_Tex.material = NewMaterial;
            curItem.m_Tex.mainTexture = m_Tex;
            curItem.m_Tex.mainTextureAlpha = m_TexAlpha;
            curItem.m_Tex.gameObject.SetActive(false);
            ItemIconLoader.Instance.AddRefreshObj(curItem.m_Tex.gameObject);

            // 执行回调
            if (curItem.m_LoadedCallback != null)
            {
                curItem.m_LoadedCallback(0);
            }
        }

        // Clearing the list stops widgets from being flushed twice; widgets requested later go
        // through Flush.
        m_lstItem.Clear();
    }

    // 删除
    public void Delete()
    {
        if (null != m_Material)
        {
            Material.DestroyImmediate(m_Material);
        }

        // m_szAsset is set only when the load callback accepts the asset, so an entry deleted
        // before loading releases only its material.
        if( !string.IsNullOrEmpty(m_szAsset) )
        {
            IconAssetMgr.DeleteAsset(m_szAsset, true);
        }
    }
}
