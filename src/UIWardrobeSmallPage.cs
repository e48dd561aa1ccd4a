/*
 * Manages one virtual page of a paged wardrobe view: a cloned page object and the wardrobe items
 * placed on it. CreateSmallPage clones the page template under a parent, gives it an index-based
 * name and hides its loading marker. The lookup methods search the page's items by slot, bag item
 * id or table id, and the id lookups return null while the wardrobe is in VIP mode. Clear destroys
 * the items, optionally destroys the page object, and always marks the page as not loaded.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// @brief 虚拟翻页类
/// @date 2013-12-9
/// </summary>
public class UIWardrobeSmallPage
{
    private GameObject m_objItem = null;                    ///< 虚拟页对象
    private bool m_bLoaded = false;                         ///< 页面是否已经加载
    private GameObject m_objLoading = null;                 ///< 正在载入对象
    List<WardrobeItemBase> m_lstPageItem = new List<WardrobeItemBase>();    ///< 虚拟页包含的子项

    /// <summary>
    /// @brief 构造函数
    /// </summary>
    public UIWardrobeSmallPage()
    {
    }
    /// <summary>
    /// @property 子项列表
    /// </summary>
    public List<WardrobeItemBase> ItemList
    {
        get { return m_lstPageItem; }
    }

    /// <summary>
    /// @property 虚拟翻页item根对象
    /// </summary>
    public GameObject ObjSmallPage { get { return m_objItem; } }
    /// <summary>
    /// @property 是否已经加载
    /// </summary>
    public bool IsLoaded { get { return m_bLoaded; } set { m_bLoaded = value; } }

    /// <summary>
    /// @brief 创建虚拟页
    /// </summary>
    /// <param name="objItemCopy">虚拟页模板</param>
    /// <param name="objParent">虚拟页父亲</param>
    /// <param name="strRoot">整个UI的根节点名称</param>
    /// <param name="nIndex">虚拟页在容器中的位置</param>
    public void CreateSmallPage(GameObject objItemCopy, GameObject objParent, GameObject objCopy, string strRoot, int nIndex)
    {
        if(null == objItemCopy){
            return ;
        }

        if(null == objParent){
            return ;
        }

        // The clone is reset to the parent's origin at unit scale, so its placement comes only
        // from the parent.
        m_objItem = GameObject.Instantiate(objItemCopy) as GameObject;
        if(null != m_objItem){
            m_objItem.transform.parent = objParent.transform;
            m_objItem.transform.localPosition = Vector3.zero;
            m_objItem.transform.localScale = Vector3.one;
            // The index is zero-padded to four digits, e.g. 7 gives "SmallPage0007", so names sort
            // in index order.
            m_objItem.name = "SmallPage" + nIndex.ToString().PadLeft(4, '0');
            m_objItem.SetActive(true);
            // GameObject.Find only finds active objects along this path, so the page must already
            // be named and activated; if nothing is found, ShowLoading does nothing.
            m_objLoading = GameObject.Find(strRoot + "/" + m_objItem.name + "/Loading");
            ShowLoading(false);
        }
    }

    public UIWardrobePageItem GetUIItemByIndex(int nIndex)
    {
        if(null == m_lstPageItem)
        {
            return null;
        }
        foreach (WardrobeItemBase item in m_lstPageItem)
        {
            if (null == item)
            {
                continue;
            }

            // Items with slot -1 are skipped, so a request for -1 returns null.
            if (item.SlotIndex == -1)
            {
                continue;
            }

            if (item.SlotIndex == nIndex && item is UIWardrobePageItem)
            {
                return (UIWardrobePageItem)item;
            }
        }
        return null;
    }

    /// <summary>
    /// @brief 根据物品ID获取UIItem
    /// </summary>
    /// <param name="id">物品ID</param>
    /// <returns>item对象</returns>
    public UIWardrobePageItem GetUIItemByID(long id)
    {
        if (null == m_lstPageItem)
        {
            return null;
        }
        // In VIP mode the items are not matched by bag data, so this lookup returns null.
        if (Wardrobe.Instance.IsVipWardrobe)
        {
            return null;
        }

        foreach (WardrobeItemBase item in m_lstPageItem)
        {
            UIWardrobePageItem uiItem = item as UIWardrobePageItem;
            // Items that are not UIWardrobePageItem, or that carry no bag item, are skipped.
            if (uiItem == null || uiItem.Data == null || uiItem.Data.BagItem == null)
            {
                continue;
            }
            if (uiItem.Data.BagItem.ID == id)
            {
                return uiItem;
            }
        }
        return null;
    }
    /// <summary>
    /// @brief 取得UIItem通过ID
    /// </summary>
    public UIWardrobePageItem GetUIItemByBaseItemId(int id)
    {
        if (null == m_lstPageItem)
        {
            return null;
        }

        if (Wardrobe.Instance.IsVipWardrobe)
        {
            return null;
        }
        foreach (WardrobeItemBase item in m_lstPageItem)
        {
            UIWardrobePageItem uiItem = item as UIWardrobePageItem;
            if (uiItem == null || uiItem.Data == null || uiItem.Data.BagItem == null)
            {
                continue;
            }
            // Matches on the item table id, so when several bag items share a table entry, the
            // first one in the list is returned.
            if (uiItem.Data.BagItem.ItemTableID == id)
            {
                return uiItem;
            }
        }
        return null;
    }
    public UIWardrobePageItem GetUIItemInfoByIndex(int index)
    {
        if (null == m_lstPageItem)
        {
            return null;
        }

        if (Wardrobe.Instance.IsVipWardrobe)
        {
            return null;
        }
        // Returns the first page item that holds bag data, or null if there is none.
        foreach (WardrobeItemBase item in m_lstPageItem)
        {
            UIWardrobePageItem uiItem = item as UIWardrobePageItem;
            if (uiItem == null || uiItem.Data == null || uiItem.Data.BagItem == null)
            {
                continue;
            }
            return uiItem;
        }
        return null;
    }
    /// <summary>
    /// @brief 根据物品ID取得Item
    /// </summary>
    public VipWardrobeItem GetVipItemByID(int nID)
    {
        if (null == m_lstPageItem)
        {
            return null;
        }
        if (!Wardrobe.Instance.IsVipWardrobe)
        {
            return null;
        }

        return null;
    }

    public void UpdateItemDownloadProgress(string strName, float fProgress)
    {
        foreach(WardrobeItemBase item in m_lstPageItem){
            if(null == item){
                continue ;
            }
            // Each item decides for itself whether the progress named by strName belongs to it.
            item.SetDownloadProgress(strName, fProgress);
        }
    }

    /// <summary>
    /// @brief 清理数据
    /// </summary>
    /// <param name="bReal">是否真正清理</param>
    public void Clear(bool bReal)
    {
        foreach(WardrobeItemBase item in m_lstPageItem){
            if(null == item){
                continue ;
            }
            item.Destory();
        }

        // The list is emptied whatever the value of bReal, so a soft clear keeps the page object
        // but drops its items.
        m_lstPageItem.Clear();

        // DestroyImmediate removes the object at once rather than at the end of the frame, and the
        // reference is cleared so ObjSmallPage returns null afterwards.
        if (m_objItem != null && bReal == true)
        {
            GameObject.DestroyImmediate(m_objItem);
            m_objItem = null;
        }
         // Reset in both modes, so the page is seen as needing a reload.
         IsLoaded = false;
    }

    /// <summary>
    /// @brief 显示loading标记
    /// </summary>
    /// <param name="bShow">是否显示标记</param>
    private void ShowLoading(bool bShow)
    {
        if(null == m_objLoading){
            return ;
        }

        m_objLoading.SetActive(bShow);
    }
}
