/*
 * Builds and manages one page group of guild shop cards inside a grid. InitOtherUI creates the
 * page's UI data from the item game object and hides its loading indicator. SetListItemGO must
 * supply the card prefab before Update, which otherwise returns without doing anything. Update
 * creates a card for each non-null item info under the grid, adds it to the card list and
 * repositions the grid. GetListItem and RefreshInfo then work over that list, and Destroy removes
 * the cards and drops the references.
 */
using System.Collections.Generic;
using UnityEngine;
using IxbeLix;

/// <summary>
/// 公会商城一页组(2列)
/// </summary>
public class GuildShopPageGroup : UIGridItem
{
    //一个商城页一组两个商品
    List<GuildShopListItem> m_shopItemList = new List<GuildShopListItem>();

    //公会商城ui数据
    GuildShopPage_UIdata m_uiData;

    //商城checkbox预制
    GameObject m_listItemGO;

    /// <summary>
    /// 获取卡片项
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    public GuildShopListItem GetListItem(int id)
    {
        //查找商品对应的panel
        for (var i = 0; i < m_shopItemList.Count; i++)
        {
            GuildShopListItem pageItem = m_shopItemList[i];
            if (pageItem == null)
            {
                continue;
            }
            if (pageItem.itemInfo == null)
            {
                continue;
            }
            // Returns the first card whose item info Id matches; null cards and cards without item
            // info are skipped, and null is returned when nothing matches.
            if (pageItem.itemInfo.Id == id)
            {
                return pageItem;
            }
        }
        return null;
    }

    /// <summary>
    /// UI列表请求响应,每次列OpenPage/请求回包Update时触发(第一次在数据响应内/第二次打开时触发,必须有的函数)
    /// </summary>
    protected override void InitOtherUI()
    {
        m_uiData = new GuildShopPage_UIdata();
        m_uiData.Init(m_itemGO);
        m_uiData.pageLoadingWaitEvt_Active = false;
    }

    /// <summary>
    /// 设置列表项预制
    /// </summary>
    public void SetListItemGO(GameObject obj)
    {
        m_listItemGO = obj;
    }

    /// <summary>
    /// 更新页组显示
    /// </summary>
    /// <param name="itemInfoList">公会商店item</param>
    public void Update(List<GuildShopItemInfo> itemInfoList)
    {
        if (itemInfoList == null || m_listItemGO == null || m_uiData == null || m_uiData.shopItemListGrid == null)
        {
            return;
        }

        // Cards are appended rather than replaced, so a second Update call adds to the cards
        // already in the list and under the grid.
        for (var i = 0; i < itemInfoList.Count; i++)
        {
            var itemInfo = itemInfoList[i];
            if (itemInfo == null)
            {
                continue;
            }

            GuildShopListItem item = new GuildShopListItem();
            item.InitUI(m_listItemGO, m_uiData.shopItemListGrid.gameObject, true);
            item.Update(itemInfo);
            m_shopItemList.Add(item);
        }

        // Repositioning runs once after all cards are added, so the grid lays out the whole set in
        // one pass.
        m_uiData.shopItemListGrid_Reposition();
    }

    /// <summary>
    /// 刷新页组内商品状态
    /// </summary>
    public void RefreshInfo()
    {
        //遍历变更页面下的每个商品状态
        for (var i = 0; i < m_shopItemList.Count; i++)
        {
            GuildShopListItem item = m_shopItemList[i];
            if (item != null)
            {
                // Every non-null card re-evaluates its lock state, each with the argument 0.
                item.RefreshItemLockState(0);
            }
        }
    }

    /// <summary>
    /// 清空页面内部商城卡片
    /// </summary>
    void ClearPageItem()
    {
        for (var i = 0; i < m_shopItemList.Count; i++)
        {
            GuildShopListItem item = m_shopItemList[i];
            if (item == null)
            {
                continue;
            }
            // Each card is destroyed before the list is cleared, so no card stays attached after
            // the group is torn down.
            item.Destroy();
        }
        m_shopItemList.Clear();
    }

    /// <summary>
    /// 页组销毁
    /// </summary>
    public override void Destroy()
    {
        base.Destroy();

        // The base teardown runs first, then the cards are destroyed and the prefab and UI data
        // references are dropped.
        ClearPageItem();
        m_listItemGO = null;

        m_uiData = null;
    }
}
