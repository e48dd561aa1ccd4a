/*
 * Builds and pages the jewelry box panel of a business card. InitView must run first: it stores
 * the UI data, hides the templates and registers UpdateInfo as the handler for the jewelry-update
 * event. Show(true) either collects the local player's earrings and rings and passes them straight
 * to UpdateInfo, or sends a request for page 1 of another player's jewelry. UpdateInfo appends
 * each list it receives to a shared cache and cuts it into pages of CountPerPage, each page a
 * JewelryBoxPageItem cloned from a template with six slots. Show(false) and Destroy tear the pages
 * down; Destroy also unregisters the handler.
 */
using System;
using System.Collections.Generic;
using IxbeLix;
using UnityEngine;

/// <summary>
/// 更多名片珠宝盒的UI
/// </summary>
public class BusinessCardJewelryBoxPanel
{
    /// <summary>
    /// 每页显示的Item数量
    /// </summary>
    public static int CountPerPage = 6;
    /// <summary>
    /// 自己主界面上的珠宝盒
    /// </summary>
    private string m_selfTitleSpriteName = "I-Title-ZB";
    /// <summary>
    /// 玩家查看别人主界面上的珠宝盒
    /// </summary>
    private string m_otherTitleSpriteName = "I-Title-ZB";

    /// <summary>
    /// Every list UpdateInfo receives is appended here. RequestNextPageData reads its count to
    /// decide whether a page is already loaded, and ClearItemList empties it.
    /// </summary>
    private List<JewelryInfo> m_infosCache = new List<JewelryInfo>();

    /// <summary>
    /// One entry per cloned page object; ClearItemList destroys them all.
    /// </summary>
    private List<JewelryBoxPageItem> m_pageList = new List<JewelryBoxPageItem>();
    /// <summary>
    /// Page number last passed to a request; Show resets it to zero.
    /// </summary>
    private int m_pageNum;
    // --------------------- UI组建 ---------------------
    /// <summary>
    /// 更多名片UI数据
    /// </summary>
    private BusinessCardUIData m_uiData;

    /// <summary>
    /// Does nothing before InitView has stored UI data.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void SetVisible(bool value)
    {
        if (m_uiData != null)
        {
            m_uiData.jewelryBoxPanelGO_Active = value;
        }
    }

    /// <summary>
    /// Gathers earrings and left or right rings, first from the bag's avatar item list and then
    /// from the equipped avatar slots. Only the item id is copied into each JewelryInfo.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private List<JewelryInfo> GetSelfJewelryInfos()
    {
        List<JewelryInfo> list = new List<JewelryInfo>();
        //可以穿戴的戒指，珠宝
        List<AvatarItem> itemList = Bag.Instance.AvatarItemList;
        for (int i = 0, len = itemList.Count; i < len; i++)
        {
            AvatarItem avatarItem = itemList[i];
            if (avatarItem.AvatarBase.ePart == EAvatarParts.Earring
                 || avatarItem.AvatarBase.ePart == EAvatarParts.RingLeft
                    || avatarItem.AvatarBase.ePart == EAvatarParts.RingRight)
            {
                JewelryInfo JewelryInfo = new JewelryInfo();
                JewelryInfo.ItemId = avatarItem.AvatarBase.nId;
                list.Add(JewelryInfo);
            }
        }
        // Equipped slots can be empty, so null entries are skipped here, unlike the bag list
        // above.
        AvatarItem[] items = Bag.Instance.EquipsAvatar;
        for (int i = 0, len = items.Length; i < len; i++)
        {
            AvatarItem avatarItem = items[i];
            if (avatarItem == null)
            {
                continue;
            }
            if (avatarItem.AvatarBase.ePart == EAvatarParts.Earring
                || avatarItem.AvatarBase.ePart == EAvatarParts.RingLeft
                || avatarItem.AvatarBase.ePart == EAvatarParts.RingRight)
            {
                JewelryInfo JewelryInfo = new JewelryInfo();
                JewelryInfo.ItemId = avatarItem.AvatarBase.nId;
                list.Add(JewelryInfo);
            }
        }
        return list;
    }

    /// <summary>
    /// 初始化
    /// </summary>
    /// <param name="uiData">更多名片UI数据</param>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void InitView(BusinessCardUIData uiData)
    {
        if (uiData == null)
        {
            return;
        }
        m_uiData = uiData;
        // The page and item templates stay hidden; only their clones are shown.
        m_uiData.pageCopy_J_Active = false;
        m_uiData.jewelryBoxItemGO_Active = false;
        m_uiData.jewelryCountLabel_Text = string.Empty;
        AddEvent();

        SetVisible(false);
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void AddEvent()
    {
        EventMgr.Instance.RegisterEvent(EEventType.BusinessCardInfo_UpdateMoreJewelryInfo, UpdateInfo);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void RemoveEvent()
    {
        EventMgr.Instance.UnRegisterEvent(EEventType.BusinessCardInfo_UpdateMoreJewelryInfo, UpdateInfo);
    }

    /// <summary>
    /// Handler for the jewelry-update event, also called directly by Show. A param of another type
    /// makes the cast throw; a null list returns early.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void UpdateInfo(object param)
    {
        List<JewelryInfo> infos = (List<JewelryInfo>)param;
        if (m_uiData == null || null == infos)
        {
            return;
        }
        // The cache grows with each call, and only ClearItemList empties it.
        m_infosCache.AddRange(infos);
        List<JewelryInfo> curInfos = new List<JewelryInfo>();
        int thisPageNum = 0;
        // Pages are cut from this call's list only, not from the cache. For example, 14 infos give
        // Ceiling(14 / 6) = 3 pages.
        double pageCount = Math.Ceiling((double)infos.Count / CountPerPage);
        for (int i = 0; i < pageCount; i++)
        {
            // The last page takes what remains: with 14 infos, page index 2 gets Min(6, 14 - 12) =
            // 2 entries.
            thisPageNum = Mathf.Min(CountPerPage, infos.Count - i * CountPerPage);
            curInfos = infos.GetRange(i * CountPerPage, thisPageNum);
            JewelryBoxPageItem item = new JewelryBoxPageItem();
            // Each page is cloned from the page template under the grid and gets its own item
            // slots.
            item.InitView(m_uiData.pageCopy_J, m_uiData.jewelryBoxItemGO, m_uiData.jewelryBoxPanelGrid.transform);
            item.Update(curInfos);
            m_pageList.Add(item);
        }

        // The grid is repositioned once, after all new pages have been added.
        m_uiData.jewelryBoxPanelGrid_Reposition();
        // The count shown comes from the manager's total, not from the number of entries received
        // here.
        m_uiData.jewelryCountLabel_Text = "（" + BusinessCardMgr.Instance.GetJewelryTotalCount() + "）";
    }

    /// <summary>
    /// Hiding the panel destroys its pages and clears the cache, so each Show(true) starts from an
    /// empty list.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void Show(bool isShow)
    {
        if (null == m_uiData)
        {
            return;
        }
        SetVisible(isShow);
        if (!isShow)
        {
            ClearItemList();
            return;
        }
        m_pageNum = 0;
        if (BusinessCardMgr.Instance.isSelf)
        {
            m_uiData.titleFontSprite_spriteName = m_selfTitleSpriteName;
            // For the local player the list is built from the bag right away, without a request.
            this.UpdateInfo(GetSelfJewelryInfos());
        }
        else
        {
            m_uiData.titleFontSprite_spriteName = m_otherTitleSpriteName;
            // A page number of -1 sends a request for page 1 without checking the cache.
            this.RequestNextPageData(-1);
        }
    }

    /// <summary>
    /// Only used for other players' cards. A page is requested only when its number is greater than
    /// the count of pages the cache already fills.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void RequestNextPageData(int nextPageNum)
    {
        if (BusinessCardMgr.Instance.isSelf)
        {
            return;
        }
        if (nextPageNum == -1)
        {
            BusinessCardMgr.Instance.Send_CSShowBusinessCardDetailMsg(BusinessCardMgr.Instance
               .GetSelectedPlayerCharID(), BusinessCardDetailType.JEWELRY, 1);
            return;
        }
        // Counted in pages of CountPerPage: with 12 cached infos this gives 2, so a request for
        // page 2 returns and page 3 is sent.
        double pageCount = Math.Ceiling((double)m_infosCache.Count / CountPerPage);
        if (nextPageNum <= pageCount)
        {
            return;
        }
        m_pageNum = nextPageNum;
        BusinessCardMgr.Instance.Send_CSShowBusinessCardDetailMsg(BusinessCardMgr.Instance
            .GetSelectedPlayerCharID(), BusinessCardDetailType.JEWELRY, nextPageNum);
    }

    /// <summary>
    /// Destroys every page object and empties the cache; the UI data and the event handler are left
    /// in place.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void ClearItemList()
    {
        if (null != m_pageList)
        {
            foreach (var item in m_pageList)
            {
                item.Destroy();
            }
            m_pageList.Clear();
        }
        if (null != m_infosCache)
            m_infosCache.Clear();

    }

    /// <summary>
    /// Unregistering first stops the event from adding pages while they are being destroyed.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void Destroy()
    {
        RemoveEvent();
        ClearItemList();
    }

    /// <summary>
    /// 更多名片珠宝盒的单页Item
    /// </summary>
    public class JewelryBoxPageItem
    {
        /// <summary>
        /// 珠宝盒页UI数据
        /// </summary>
        private JewelryBoxPageCopy_UIData m_uiData;
        /// <summary>
        /// 珠宝盒页物品列表
        /// </summary>
        private List<CardJewelryBoxGridItem> m_itemList;
        /// <summary>
        /// CardJewelryBoxGrid对象
        /// </summary>
        private GameObject m_pageCopy;


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public JewelryBoxPageItem()
        {

        }


        /// <summary>
        /// 初始化珠宝格子
        /// </summary>
        /// <param name="pageGO"></param>
        /// <param name="itemGO"></param>
        /// <param name="parent"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void InitView(GameObject pageGO, GameObject itemGO, Transform parent)
        {
            // 克隆CardJewelryBoxGrid对象
            m_pageCopy = UnityEngine.Object.Instantiate(pageGO) as GameObject;
            m_pageCopy.SetActive(true);
            m_pageCopy.transform.parent = parent;
            m_pageCopy.transform.localScale = Vector3.one;
            m_pageCopy.transform.localPosition = Vector3.zero;

            // The template itself stays inactive, so only the clones show in the grid.
            pageGO.SetActive(false);

            m_uiData = new JewelryBoxPageCopy_UIData();
            m_uiData.Init(m_pageCopy);
            // Slots are created in order pos1 to pos6, so index i in Update maps to position i +
            // 1.
            m_itemList = new List<CardJewelryBoxGridItem>();

            // item设置
            InitBoxItem(itemGO, m_uiData.pos1);
            InitBoxItem(itemGO, m_uiData.pos2);
            InitBoxItem(itemGO, m_uiData.pos3);
            InitBoxItem(itemGO, m_uiData.pos4);
            InitBoxItem(itemGO, m_uiData.pos5);
            InitBoxItem(itemGO, m_uiData.pos6);
        }

        /// <summary>
        /// A missing position object is skipped, so a page can hold fewer than six slots.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitBoxItem(GameObject itemGO, GameObject itemParent)
        {
            if (itemParent != null)
            {
                CardJewelryBoxGridItem item = new CardJewelryBoxGridItem();
                item.InitUI(itemGO, itemParent, true);
                m_itemList.Add(item);
            }
        }

        /// <summary>
        /// Fills slots by index, so infos must not have more entries than slots were created;
        /// UpdateInfo passes at most CountPerPage per page.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Update(List<JewelryInfo> infos)
        {
            for (int i = 0; i < infos.Count; i++)
            {
                m_itemList[i].Update(infos[i]);
            }
        }

        /// <summary>
        /// Only clears the icons; the slots and the cloned page stay alive.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ClearList()
        {
            if (null != m_itemList)
            {
                foreach (var item in m_itemList)
                {
                    item.ClearIcon();
                }
            }
        }

        /// <summary>
        /// After the first call the item list is null, so a second call returns at once.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Destroy()
        {
            if (null == m_itemList)
            {
                return;
            }
            foreach (var item in m_itemList)
            {
                item.Destroy();
            }
            m_itemList.Clear();
            m_itemList = null;
            m_uiData = null;
            if (m_pageCopy != null)
            {
                // The cloned page object is destroyed after its slots have been destroyed.
                UnityEngine.Object.Destroy(m_pageCopy);
                m_pageCopy = null;
            }
        }
    }
}
/// <summary>
/// 玩家出现的装备外观信息
/// </summary>
class UpdatePlayerAvtShowData
{
    /// <summary>
    /// 装备外观
    /// </summary>
    public List<PlayerAppearanceInfo> infoList;
    /// <summary>
    /// 称号
    /// </summary>
    public Int16 tid;
    /// <summary>
    /// 位置ID
    /// </summary>
    public int posId;
    /// <summary>
    /// 是否已结婚
    /// </summary>
    public bool isMarried;
    /// <summary>
    /// 特效
    /// </summary>
    public int effectId;
    /// <summary>
    /// 特效ID
    /// </summary>
    public int effectTemplateId;
}
