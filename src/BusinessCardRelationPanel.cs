/*
 * Builds and keeps the relation list on a business card, with one grid item per related player.
 * Show(true) asks BusinessCardMgr for page 1, and each page comes back as an event that UpdateInfo
 * caches, sorts and turns into items appended to the grid. Selecting an item stores it, sets the
 * attention button and relationCharId, and gets that player's appearance, which arrives through
 * OnUpdatePlayerAvatarShow to fill title, level and an experience bar. InitView must run first,
 * because it registers both handlers and stores the UI data. Destroy unregisters the handlers and
 * drops everything.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using IxbeLix;
using UnityEngine;

public class BusinessCardRelationPanel
{
    //UI部分
    private BusinessCardUIData m_uiData;

    //关系的node
    private List<CardRelationGridItem> m_itemList;

    /// <summary>
    /// Raw entries of every page received since the last clear, unsorted and including nulls.
    /// RequestNextPageData compares an index against this count to decide whether to fetch more.
    /// </summary>
    private List<SimpleBusinessCardInfo> m_infosCache = new List<SimpleBusinessCardInfo>();

    /// <summary>
    /// The currently selected item. OnClickItem ignores clicks on it, so the same appearance is not
    /// requested again.
    /// </summary>
    private CardRelationGridItem m_recordItem = null;

    /// <summary>
    /// True from Show(true) until the first page arrives. That page then selects the
    /// first item.
    /// </summary>
    private bool m_firstOpen = false;

    /// <summary>
    /// Both events deliver data asynchronously. RemoveEvent must unregister the same event and
    /// handler pairs.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void AddEvent()
    {
        EventMgr.Instance.RegisterEvent(EEventType.BusinessCardInfo_UpdateMoreRelationInfo, UpdateInfo);
        EventMgr.Instance.RegisterEvent(EEventType.Friend_UpdatePlayerAvatarShow, OnUpdatePlayerAvatarShow);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void RemoveEvent()
    {
        EventMgr.Instance.UnRegisterEvent(EEventType.BusinessCardInfo_UpdateMoreRelationInfo, UpdateInfo);
        EventMgr.Instance.UnRegisterEvent(EEventType.Friend_UpdatePlayerAvatarShow, OnUpdatePlayerAvatarShow);
    }

    /// <summary>
    /// Registers handlers first, then hides the template item, clears the count label and starts
    /// the panel hidden. m_itemList is not created here and must be supplied through itemList
    /// before any page arrives, because UpdateInfo adds to it.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void InitView(BusinessCardUIData uiData)
    {
        AddEvent();
        m_uiData = uiData;
        m_uiData.relationItemGO_Active = false;
        m_uiData.relationCountLabel_Text = string.Empty;

        SetVisible(false);
    }

    /// <summary>
    /// Opening sets m_firstOpen so the next page selects its first item. Closing destroys the items
    /// and empties the cache, so a reopen starts again from page 1.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Show(bool isShow)
    {
        SetVisible(isShow);

        m_firstOpen = isShow;

        if (isShow)
        {
            //请求查询socialInfoList
            RequestNextPageData(0);
        }
        else
        {
            ClearItemList();
        }
    }

    /// <summary>
    /// Index 0 requests page 1 regardless of the cache. Otherwise page curPageNum + 1 is requested
    /// only when fewer than two rows of entries lie past index. For example, if Row_Count were 4,
    /// index 10 with 16 cached gives 10 + 8 = 18 &gt; 16 and fetches, while 24 cached does not.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void RequestNextPageData(int index)
    {
        if (index == 0)
        {
            BusinessCardMgr.Instance.Send_CSShowBusinessCardDetailMsg(BusinessCardMgr.Instance.showCharId, BusinessCardDetailType.RELATION, 1);
            return;
        }

        if (index + GUIBusinessCard.Row_Count * 2 > m_infosCache.Count)
        {
            int nextPageNum = BusinessCardMgr.Instance.curPageNum + 1;

            BusinessCardMgr.Instance.Send_CSShowBusinessCardDetailMsg(BusinessCardMgr.Instance.showCharId, BusinessCardDetailType.RELATION,nextPageNum);
        }
    }

    /// <summary>
    /// The character id is read from the click parameter and matched against the built items. A
    /// click during touch state shows a tip, and a click on an unknown id or on the already
    /// selected item does nothing.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnClickItem(MonoToScriptBase MonoParam)
    {
        if (TouchBodyMgr.GetInstance().isTouchState)
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.CANNOT_OPEN_BECAUSE_IN_TOUCHBODY, 2);
            return;
        }

        long clickCharId = MonoParam.GetProgramParam1Long(0L);
        CardRelationGridItem seletctItem = m_itemList.Find(item => item != null && item.GetItemCharId() == clickCharId);
        if (seletctItem != null && seletctItem != m_recordItem)
        {
            SetSeletctPlayerAvatart(seletctItem);
        }
    }

    /// <summary>
    /// Stores the selection and shows the attention button only for a lover, close friend or
    /// friend. It also highlights the item's tab and then loads the avatar.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void SetSeletctPlayerAvatart(CardRelationGridItem seletctItem)
    {
        if (seletctItem != null)
        {
            BusinessCardMgr.Instance.SetAttentionBtnVisible(HasFriend(seletctItem.simpleCardInfo.CharId));
            BusinessCardMgr.Instance.relationCharId = seletctItem.simpleCardInfo.CharId;

            m_recordItem = seletctItem;

            UITabcrtlContents tabCtrlItem = seletctItem.itemGO.GetComponent<UITabcrtlContents>();

            if (tabCtrlItem != null && m_uiData != null)
            {
                if (m_uiData.relationTabCtrl != null)
                {
                    m_uiData.relationTabCtrl.Select(tabCtrlItem);
                }
            }

            //选择自己就用之前收到的外观形象
            if (seletctItem.simpleCardInfo.CharId == PlayerControl.GetInstance().GetControlPlayerCharId())
            {
                long charId = PlayerControl.GetInstance().GetControlPlayerCharId();

                PlayerAppearanceInfo info = BusinessCardMgr.Instance.GetPlayerAvtShowInfo(charId);

                if (null != info && null != info.PlayerBaseInfo)
                {
                    // tid 0 passes the filter in OnUpdatePlayerAvatarShow, which drops any other
                    // tid.
                    UpdatePlayerAvtShowData data = new UpdatePlayerAvtShowData();
                    data.tid = 0;
                    data.infoList = new List<PlayerAppearanceInfo>();
                    data.infoList.Add(info);
                    OnUpdatePlayerAvatarShow(data);
                    return;
                }
            }

            BusinessCardMgr.Instance.Send_CSShowPlayerAppearanceInfo(seletctItem.simpleCardInfo.CharId, BusinessCardQueryType.BusinessCard, 0L);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnUpdatePlayerAvatarShow(object param)
    {
        if (m_uiData == null)
        {
            return;
        }

        UpdatePlayerAvtShowData data = (UpdatePlayerAvtShowData)param;

        if (null != data)
        {
            // Replies tagged with another tid belong to other requesters and are ignored here.
            if (data.tid != 0)
            {
                return;
            }

            // The previous avatar's effect is removed before the list is checked, so an empty
            // reply still clears it.
            if (null != m_uiData.avtEffectRoot)
            {
                FashionCenterMgr.GetInstance().DestroyBisnessRoleEffect(m_uiData.avtEffectRoot.transform);
            }

            List<PlayerAppearanceInfo> list = data.infoList;

            if (null != list && list.Count > 0)
            {
                PlayerAppearanceInfo playerInfo = list[0];

                if (null != playerInfo && null != playerInfo.PlayerBaseInfo)
                {
                    // Rebroadcasts the appearance for other listeners before the title, level and
                    // bar widgets update.
                    EventMgr.Instance.FireEvent(EEventType.BusinessCardInfo_UpdateRelationPlayerAvatarShowInfo, playerInfo);

                    if (m_uiData.playerTitle_R != null)
                    {
                        m_uiData.playerTitle_R.ResetInfo(playerInfo.PlayerBaseInfo);
                        m_uiData.lvLabel_R_Text = "LV:" + playerInfo.PlayerBaseInfo.Level;

                        float expValue = 0;
                        Level currLevel = DataLoader.GetInstance().GetLevel(playerInfo.PlayerBaseInfo.Level);
                        Level nextLevel = DataLoader.GetInstance().GetLevel(playerInfo.PlayerBaseInfo.Level + 1);

                        // The bar shows progress within the current level. For example, with NExp
                        // 1000 at this level, 1500 at the next and Exp 1250, the result is (1250 -
                        // 1000) / 500 = 0.5, clamped to 0..1. If either level row is missing, the
                        // bar shows full.
                        if (currLevel != null && nextLevel != null)
                        {
                            float currExp = playerInfo.Exp - (float)currLevel.NExp;
                            float nextExp = nextLevel.NExp - currLevel.NExp;
                            expValue = currExp / nextExp;
                            expValue = Mathf.Clamp(expValue, 0, 1);
                        }
                        else
                        {
                            expValue = 1;
                        }

                        m_uiData.playerExpSlider_R_sliderValue = expValue;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Handles one page. The raw page is appended to the cache so that its count drives paging. A
    /// sorted copy, with nulls dropped, becomes items cloned from the template and appended after
    /// earlier pages. Sorting is per page, so the order is not merged across pages.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void UpdateInfo(object param)
    {
        if (m_uiData == null)
        {
            return;
        }

        List<SimpleBusinessCardInfo> infoList = (List<SimpleBusinessCardInfo>)param;

        if (infoList == null)
        {
            return;
        }

        m_infosCache.AddRange(infoList);

        infoList = SortFriendInfos(infoList);

        for (int i = 0, count = infoList.Count; i < count; i++)
        {
            CardRelationGridItem item = new CardRelationGridItem();
            item.InitUI(m_uiData.relationItemGO, m_uiData.relationGrid.gameObject, true);
            item.InitCopyItemUIData();
            item.Update(infoList[i]);
            m_itemList.Add(item);
        }

        m_uiData.relationTabCtrl.RefreshChild();

        m_uiData.relationGrid_Reposition();

        // The total comes from BusinessCardMgr, not from the number of items built so far.
        m_uiData.relationCountLabel_Text = "（" + BusinessCardMgr.Instance.GetRelationTotalCount() + "）";

        // Only the first page that arrives after opening selects item 0.
        if (m_firstOpen)
        {
            SetFirstAvatar();
            m_firstOpen = false;
        }
    }

    /// <summary> 整理关系人列表，以伴侣亲密好友挚友排序 </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private List<SimpleBusinessCardInfo> SortFriendInfos(List<SimpleBusinessCardInfo> infoList)
    {
        // Buckets entries by RelationType: 2 and 3 first, then 1, then any other value, keeping
        // the incoming order within each bucket. For example, types [1, 3, 0, 2] come out as [3,
        // 2, 1, 0]. Nulls are dropped.
        List<SimpleBusinessCardInfo> friendInfos = new List<SimpleBusinessCardInfo>();
        List<SimpleBusinessCardInfo> followInfos = new List<SimpleBusinessCardInfo>();
        List<SimpleBusinessCardInfo> otherInfos = new List<SimpleBusinessCardInfo>();
        for (int i = 0, len = infoList.Count; i < len; ++i)
        {
            var info = infoList[i];

            if (info == null)
            {
                continue;
            }

            if (info.RelationType == 1)
            {
                followInfos.Add(info);
            }
            else if (info.RelationType == 2 || info.RelationType == 3)
            {
                friendInfos.Add(info);
            }
            else
            {
                otherInfos.Add(info);
            }
        }

        friendInfos.AddRange(followInfos);
        friendInfos.AddRange(otherInfos);

        return friendInfos;
    }

    /// <summary>
    /// Selects item 0, which is the first sorted entry of the first page after opening. With no
    /// items, nothing is selected.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void SetFirstAvatar()
    {
        UITabcrtlContents defaultSelected = null;

        if (m_itemList.Count > 0)
        {
            CardRelationGridItem item = m_itemList[0];
            SetSeletctPlayerAvatart(item);
            defaultSelected = item.itemGO.GetComponent<UITabcrtlContents>();

            if (m_uiData != null && defaultSelected != null)
            {
                m_uiData.relationTabCtrl.Select(defaultSelected);
            }
        }
    }

    /// <summary>
    /// Destroys each item's UI before emptying the list, and clears the cache so that paging counts
    /// from zero again.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void ClearItemList()
    {
        if (m_itemList != null)
        {
            foreach (CardRelationGridItem item in m_itemList)
            {
                item.Destroy();
            }

            m_itemList.Clear();
        }

        if (m_infosCache != null)
        {
            m_infosCache.Clear();
        }
    }

    /// <summary>
    /// Checks lover, then close friend, then friend. A match on any of them returns true and
    /// decides whether the attention button shows.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private bool HasFriend(long charID)
    {
        CloseFriendInfo lover = LoverLogicMain.Instance.CurrLoverInfo;

        if (lover != null)
        {
            if (lover.PlayerBaseInfo.CharId == charID)
            {
                return true;
            }
        }

        if (CloseFriendLogicMain.Instance.HaveThisCloseFriend(charID))
        {
            return true;
        }

        if (FriendLogicMain.Instance.HaveThisFriend(charID))
        {
            return true;
        }

        return false;
    }

    #region 界面操作

    /// <summary>
    /// Does nothing before InitView stores UI data or after Destroy drops it.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetVisible(bool value)
    {
        if (m_uiData != null)
        {
            m_uiData.relationPanelGO_Active = value;
        }
    }
    #endregion

    #region 属性

    /// <summary>
    /// The list object comes from outside. The panel adds to it and clears it but never creates
    /// one.
    /// </summary>
    public List<CardRelationGridItem> itemList
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return m_itemList;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            m_itemList = value;
        }
    }

    #endregion

    #region 界面销毁

    /// <summary>
    /// Handlers are unregistered first so that late replies stop arriving. Then the panel is
    /// hidden, relationCharId is reset, the items are destroyed and the UI data is dropped, which
    /// the handlers also check for null.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Destroy()
    {
        RemoveEvent();

        SetVisible(false);

        BusinessCardMgr.Instance.relationCharId = 0;

        m_firstOpen = false;

        ClearItemList();

        m_uiData = null;
    }


    #endregion
}
