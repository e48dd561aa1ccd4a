/*
 * Drives the announcement screen: a list of announcement items with live cooldowns, a detail
 * panel, a paged shop, an instruction panel and a reward preview that dresses the player avatar.
 * AnnounceManager pushes data in through the public Set/Update/Show methods, and the panel
 * registers itself with that manager in OnInitMainUI and unregisters in OnDestroyUI. Shop pages
 * and item copies are pooled by index in mItemPageList and mItemList, so later shop calls reuse
 * earlier clones. The preview snapshots the avatar's worn items on show and puts them back on
 * hide, so ChangeAvater only lasts while the preview is open.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Runtime.CompilerServices;
using DataTable;

public class GUIAnnounce : GUIBase
{
    public AnnounceUIData mUIData = new AnnounceUIData();

    public AnnounceShopItemDetailInfo m_UIShopDetail = new AnnounceShopItemDetailInfo();


    /// <summary>
    /// One entry per announcement, in the same order as the list given to UpdateAnnounceList, so an
    /// announcement's list index is also its index here.
    /// </summary>
    List<AnnounceTVItem> m_TVList = new List<AnnounceTVItem>();
    AnnounceDetailPanel m_detailPanel = new AnnounceDetailPanel();
    int m_selectAnnounceIndex = -1;  

    /// <summary>
    /// Stays true until ShowPreviewReward has built the preview rows once; OnDestroyUI sets it back
    /// so a rebuilt UI fills them again.
    /// </summary>
    bool m_InitPreviewData = true;
    /// <summary>
    /// Avatar items worn when the preview opened; RefreshAvater puts these back on, and
    /// HidePreviewReward then clears the list.
    /// </summary>
    List<IxbeLix.AvatarInfo> m_InitialAvaterList;

    /// <summary>
    /// Pooled page clones; index i is page i of the shop, and the pool only grows.
    /// </summary>
    List<ItemPageClass> mItemPageList = new List<ItemPageClass>();
    /// <summary>
    /// Pooled item clones; index k holds the shop item at data index k across all pages.
    /// </summary>
    List<ItemCopyClass> mItemList = new List<ItemCopyClass>();
    // Six items a page, as the improvise shop's pages hold (GUIRandomTaskShop.showPanel).
    int mPerPageItemMax = 6;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void OnInitMainUI()
    {
        // Without the root object nothing is set up, so the manager link and event registration
        // below are skipped too.
        if (null == m_UIObject)
            return;
        mUIData.Init(m_UIObject);

        // The copy objects are templates that get cloned, so they are hidden here and only their
        // clones are shown.
        mUIData.TVItemCopy_Active = false; 

        //初始化购买拉伸动画
        mUIData.mItemCopy_Active = false;
        if (null != mUIData.mShopItemBuyBtn)
        {
            mUIData.mShopItemBuyBtn.transform.localScale = Vector3.one;
        }

        //初始化预览详情面板
        m_detailPanel.InitView(mUIData.detailPanelGO);

        mUIData.mInstructionPanel_Active = false;
        mUIData.mShopPanel_Active = false;

        mUIData.mInstructionInfoCopy_Active = false;
        m_UIShopDetail.Init(mUIData.AnnounceShopItemDetailInfoTemplate);
        mUIData.AnnounceShopDetailPanel.gameObject.SetActive(false);

        mUIData.PreviewPanelDetail_PlayAndReset(false);

        // From here on the manager calls back into this panel; OnDestroyUI clears the link so it
        // never points at a destroyed panel.
        AnnounceManager.getInstance().panel = this;
        // Paired with the UnRegisterEvent in OnDestroyUI, so the handler is not left registered
        // after the UI is gone.
        EventMgr.Instance.RegisterEvent(EEventType.Reset_AnnounceShop_NoSelect, ResetItemPageNoSelect);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void DestoryTVList()
    {
        if (m_TVList != null)
        {
            for (int i = 0; i < m_TVList.Count; i++)
            {
                AnnounceTVItem cur = m_TVList[i];
                cur.Destroy();
            }
            m_TVList.Clear();
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void OnDestroyUI()
    {
        // The manager link is cleared first, so no call back reaches the panel while its children
        // are being torn down.
        AnnounceManager.getInstance().panel = null;
        DestoryTVList();
        m_detailPanel.Destroy();

        //商店子生成物
        if (mItemPageList != null)
        {
            // Only the page list is cleared here, while each item copy below gets Destory called
            // before its list is cleared.
            mItemPageList.Clear();
        }

        if (mItemList != null)
        {
            for (int i = 0; i < mItemList.Count; i++)
            {
                ItemCopyClass tmpData = mItemList[i];
                if (tmpData == null)
                    continue;
                tmpData.Destory();
            }
            mItemList.Clear();
        }

        EventMgr.Instance.UnRegisterEvent(EEventType.Reset_AnnounceShop_NoSelect, ResetItemPageNoSelect);
        // Forces the next ShowPreviewReward to build the preview rows again for the new UI.
        m_InitPreviewData = true;

    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override bool OnSystemKeyReturn()
    {
        // Back closes the innermost open layer first: the detail panel, then the shop, and only
        // then the whole announce UI.
        if (m_detailPanel.visible)
        {
            CloseDetailPanel();
        }
        else if (AnnounceShopManager.getInstance().IsOpen())
        {
            AnnounceShopManager.getInstance().onReturnHandler(null);
        }
        else
        {
            AnnounceManager.getInstance().close();
        }
        // Returning true reports the key as handled in every branch.
        return true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void Update()
    {
        if (m_TVList != null)
        {
            // Runs every frame so each announcement's cooldown display keeps counting.
            for (int i = 0, max = m_TVList.Count; i < max; i++)
            {
                AnnounceTVItem cAnnounceTVItem = m_TVList[i];
                if (cAnnounceTVItem != null)
                {
                    cAnnounceTVItem.UpdateCDTime();
                }
            }    
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void UpdateAnnounceList(List<IxbeLix.AnnounceData> announceList) 
    {
        // Old items are destroyed before new ones are built, so the list only ever holds the
        // current announcements.
        DestoryTVList();
        if (m_TVList != null && null != mUIData.TVListGrid)
        {
            for (int i = 0; i < announceList.Count; i++)
            {
                AnnounceTVItem cAnnounceTVItem = new AnnounceTVItem();
                cAnnounceTVItem.InitUI(mUIData.TVItemCopy, mUIData.TVListGrid.gameObject, true);
                m_TVList.Add(cAnnounceTVItem);
                // The index set here matches the item's position in m_TVList, which
                // FinishAnnounceCDTime and GetUIItemForGuide look up by.
                cAnnounceTVItem.SetItemIndex(i);
                cAnnounceTVItem.Update(announceList[i]); 
            }
        }
        mUIData.TVListGrid_Reposition();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetAnnounceTimes(int times) 
    {
        // The add sprite shows only when no announce times are left, for zero or a negative count.
        mUIData.mAddSprite_Active = times <= 0;
        mUIData.mResidueDegreeLabel_Text = times.ToString();
    }

    // 设置金币
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetAnnounceMoney(int moneyNum)
    {
        mUIData.mGoldLabel_Text = moneyNum.ToString();
        mUIData.mAnnounceShopMoneyLabel_Text = moneyNum.ToString();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetRefreshTime(int time) 
    {
        string refreshTimeStr;
        // The time comes in as hours times 100 plus minutes; for example 930 gives hour 9 and
        // minute 30.
        int hour = time / 100;
        int miniute = time % 100;
        // Single digits get a leading zero, so 930 becomes "09:30".
        string hourStr = hour <= 9 ? "0" + hour : hour.ToString();
        string miniuteStr = miniute <= 9 ? "0" + miniute : miniute.ToString();
        refreshTimeStr = hourStr + ":" + miniuteStr;
        mUIData.refreshTimeLabel_Text = refreshTimeStr;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void FinishAnnounceCDTime(int index) 
    {
        // Indices out of range are ignored, so a cooldown finishing for an item that is already
        // gone does nothing.
        if (m_TVList != null && index >= 0 && index < m_TVList.Count)
        {
            AnnounceTVItem cAnnounceTVItem = m_TVList[index];
            if (cAnnounceTVItem != null)
            {
                cAnnounceTVItem.FinishCDTime();
            }
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ShowDetailPanel(IxbeLix.AnnounceData pAnnounceData)
    {
        if (pAnnounceData == null || !IsCreate())
            return;
        if (m_detailPanel != null)
        {
            m_detailPanel.Show(pAnnounceData);
        }

        // The tip text is only set when the announcement config exists; otherwise the label keeps
        // its previous text.
        NewBaseCfg cNewBaseCfg = DataLoader.GetInstance().GetNewBaseCfg();
        if (cNewBaseCfg != null && cNewBaseCfg.AnnouncementCfg != null)
        {
            mUIData.AnnounceTips_Text = StringFormat.Format(DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.ANNOUNCE_DETIAL_TIPS), cNewBaseCfg.AnnouncementCfg.MutilPlayerPrizeBonus);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void CloseDetailPanel()
    {
        if (m_detailPanel != null)
        {
            m_detailPanel.Close();
        }
    }
 
    [MethodImpl(MethodImplOptions.NoInlining)]
    public GameObject GetUIItemForGuide(int iIndex)
    {
        // Returns the item's GameObject for the guide, or null when the index is outside the list.
        if (m_TVList != null && m_TVList.Count > iIndex && iIndex >= 0)
        {
            AnnounceTVItem item = m_TVList[iIndex];
            return item.itemGO;
        }
        return null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void InitShopPanel(List<DynamicShopItem> _itemList)
    {
        if (mUIData.mItemCopy != null)
        {
            if (null != mUIData.mShopItemBuyBtn)
            {
                mUIData.mShopItemBuyBtn.transform.localScale = Vector3.one;
            }

            int dataIndex = 0;
            DynamicShopItem pDynamicShopItem = null;
            int totalItemCount = _itemList.Count;
            // Rounds up to whole pages; for example 14 items at 6 a page gives ceil(2.33) = 3
            // pages.
            int total = (int)Mathf.Ceil((totalItemCount / (float)mPerPageItemMax));
            // Pooled pages past the new page count are hidden; with 3 pages, pages 3 and up are
            // switched off.
            for (int k = total; k < mItemPageList.Count; k++)
            {
                if (mItemPageList[k] != null && mItemPageList[k].mItemPage != null)
                    mItemPageList[k].mItemPage.gameObject.SetActive(false);
            }
            // The same goes for pooled items past the new item count; with 14 items, copies 14 and
            // up are hidden.
            for (int k = totalItemCount; k < mItemList.Count; k++)
            {
                if (mItemList[k] != null && mItemList[k].mItemCopy != null)
                    mItemList[k].mItemCopy.gameObject.SetActive(false);
            }
            //Item Page
            if (total > 0)
            {
                // The page label always starts at the first page, here "1/3".
                mUIData.mShopPageIndexLabel_Text = "1/" + total;
                for (int i = 0; i < total; i++)
                {
                    // Pages and items are pooled by index and reused across calls; pooled pages
                    // and items beyond the current count are hidden above.
                    ItemPageClass itemPageClassTmp = GetFreePage(i, mUIData.mShopPanelGrid.gameObject);
                    if (itemPageClassTmp.mItemPage != null)
                        itemPageClassTmp.mItemPage.gameObject.SetActive(true);
                    //Item
                    if (null != itemPageClassTmp.mItemPageGrid)
                    {
                        for (int j = 0; j < mPerPageItemMax; j++)
                        {
                            // The flat data index across pages; on page 2, slot 1 is 2 * 6 + 1 =
                            // 13.
                            dataIndex = i * mPerPageItemMax + j;
                            if (dataIndex < _itemList.Count)
                            {
                                pDynamicShopItem = _itemList[dataIndex];
                                ItemCopyClass itemCopyClassTmp = GetFreeItem(dataIndex, itemPageClassTmp.mItemPageGrid.gameObject);
                                itemCopyClassTmp.mItemCopy.gameObject.SetActive(true);
                                itemCopyClassTmp.mItemCopy.transform.localPosition = Vector3.zero;
                                itemCopyClassTmp.mItemCopy.transform.localScale = Vector3.one;
                                itemCopyClassTmp.SetData(dataIndex, pDynamicShopItem);
                            }
                            else
                            {
                                // The last page may be partly filled; with 14 items, page 2 stops
                                // after indices 12 and 13.
                                break;
                            }
                        }
                    }

                    //Page Reset
                    if (null != itemPageClassTmp.mItemPageTabCtrl)
                    {
                        // The tab control picks up the reused and newly added item children before
                        // its selection is reset.
                        itemPageClassTmp.mItemPageTabCtrl.RefreshChild();
                        itemPageClassTmp.mItemPageTabCtrl.Reset(true);
                    }

                    itemPageClassTmp.mItemPageGrid_Reposition();
                    if (itemPageClassTmp.mItemPage != null)
                    {
                        // Each page is reparented under the shop grid with its position and scale
                        // reset, so the grid reposition below lays it out.
                        itemPageClassTmp.mItemPage.transform.parent = mUIData.mShopPanelGrid.transform;
                        itemPageClassTmp.mItemPage.transform.localPosition = Vector3.zero;
                        itemPageClassTmp.mItemPage.transform.localScale = Vector3.one;
                    }
                }

                mUIData.mShopPanelGrid_Reposition();
            }
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    ItemPageClass GetFreePage(int _index, GameObject ObjParent)
    {
        ItemPageClass reData = null;
        // Reuses the pooled page at this index; otherwise a new page is added to the pool and the
        // page template is cloned under the parent.
        if (_index < mItemPageList.Count)
        {
            reData = mItemPageList[_index];
        }
        else
        {
            // The page is added to the pool before cloning, so the pool index stays equal to the
            // page index.
            reData = new ItemPageClass();
            mItemPageList.Add(reData);

            GameObject itemPage_GO = UnityEngine.Object.Instantiate(mUIData.mItemPage) as GameObject;
            if (null != itemPage_GO)
            {
                itemPage_GO.transform.parent = ObjParent.transform;
                itemPage_GO.active = true;
                reData.Init(itemPage_GO);
            }
        }
        return reData;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    ItemCopyClass GetFreeItem(int _index, GameObject ObjParent)
    {
        ItemCopyClass reData = null;
        // Reuses the pooled item at this index; otherwise the item template is cloned and the new
        // entry is added to the pool.
        if (_index < mItemList.Count)
        {
            reData = mItemList[_index];
        }
        else
        {
            reData = new ItemCopyClass();
            GameObject itemCopy_Go = UnityEngine.Object.Instantiate(mUIData.mItemCopy) as GameObject;
            if (null != itemCopy_Go)
            {
                itemCopy_Go.transform.parent = ObjParent.transform;
                itemCopy_Go.SetActive(true);
                mItemList.Add(reData);
                reData.Init(itemCopy_Go);
            }
        }
        return reData;
    }
    /// <summary>
    /// Handles the Reset_AnnounceShop_NoSelect event by resetting the tab selection on every pooled
    /// page, hidden ones included.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    void ResetItemPageNoSelect(object param)
    {
        if (mItemPageList == null || mItemPageList.Count <= 0)
            return;
        
        for (int i = 0, max = mItemPageList.Count; i < max; i++)
        {
            ItemPageClass pPage = mItemPageList[i];
            if (pPage != null && pPage.mItemPageTabCtrl != null)
            {
                pPage.mItemPageTabCtrl.Reset(true);
            }
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ShowShopPanel()
    {
        // The detail panel is closed before the shop opens so both are never up at once.
        CloseDetailPanel ( );

        mUIData.mPlayerAvatarBodyCtrl_Active = true;
        mUIData.mInstructionPanel_Active = false;
        mUIData.mShopPanel_Active = true;
        // The shop halves animate in while the main halves animate out, and the preview panel is
        // played out as well.
        mUIData.mShopRightUIAnim.Play(true, false, 0.2f);

        mUIData.mShopLeftUIAnim.Play(true, false, 0.2f);
        mUIData.mMainRightUIAnim.Play(false);
        mUIData.mMainLeftUIAnim.Play(false);

        mUIData.PreviewPanel_Play(false);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void HideShopPanel() 
    {
        CloseDetailPanel();

        mUIData.mInstructionPanel_Active = false;
        mUIData.mMainRightUIAnim.Play(true, false, 0.2f);
        mUIData.mMainLeftUIAnim.Play(true, false, 0.2f);

        mUIData.mShopRightUIAnim.Play(false);
        mUIData.mShopLeftUIAnim.Play(false);

        // The avatar body is hidden again, but the shop's active flag is left as it was;
        // HideInstructionPanel is what clears that flag.
        mUIData.mPlayerAvatarBodyCtrl_Active = false;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void UpdateShopPanel(int index, DynamicShopItem dShopItem) 
    {
        if (dShopItem == null)
        {
            return;
        }
        // The index is the data index used in InitShopPanel, so it names the same slot in
        // mItemList; indices out of range are ignored.
        if (mItemList != null && index >= 0 && index < mItemList.Count)
        {
            ItemCopyClass shopGuideItem = mItemList[index];
            if (shopGuideItem != null)
            {
                shopGuideItem.SetData(index, dShopItem);
            }
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ShowInstructionPanel() 
    {
        // The grid is repositioned after the panel is turned on so its children are laid out while
        // it is visible.
        mUIData.mInstructionPanel_Active = true;
        mUIData.mInstructionGrid_Reposition();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void HideInstructionPanel() 
    {
        mUIData.mInstructionPanel_Active = false;
        mUIData.mShopPanel_Active = false;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ShowPreviewReward() 
    {
        mUIData.PreviewPanel_Play(true);
        mUIData.mShopRightUIAnim.Play(false);
        // The preview rows are built only on the first show; later shows reuse them and only take
        // a new avatar snapshot.
        if (m_InitPreviewData)
        {
            m_InitPreviewData = false;

            AnnounceShopPreviewArray arrayList = DataLoader.GetInstance().GetAnnouncePreviewReward();
            if (arrayList != null)
            { 
                BaseAvatar baseAvatar = null;
                foreach ( var item in arrayList.VAnnounceShopPreview)
                {
                    // Entries with no award list get no row.
                    if (item.Value.AwardID == null)
                        continue;

                    // An entry is dropped when any of its awards is an avatar whose sex differs
                    // from the player's and is not 2; award IDs with no base avatar do not count
                    // against it.
                    bool isOk = true;
                    for (int index = 0; index < item.Value.AwardID.Count; index++)
                    {
                        baseAvatar = DataLoader.GetInstance().GetBaseAvatar(item.Value.AwardID[index]);
                        if (baseAvatar == null)
                        {
                            continue;
                        }

                        if (mUIData.mPlayerAvatarBodyCtrl.AvatarPlayer.PlayerSex != baseAvatar.ESex 
                            && baseAvatar.ESex != 2)
                        {
                            isOk = false;
                            break;
                        }

                    }
                    if (!isOk)
                        continue;
                    
                    // Each kept entry gets a clone of the preview template under the grid, filled
                    // with its award IDs and info text.
                    GameObject tmpGO = NGUITools.AddCloneChild(mUIData.PreviewItemGrid.gameObject, mUIData.PreviewItemObj, false);
                    AnnouncePreviewItem item1 = new AnnouncePreviewItem();
                    item1.InitData(tmpGO, item.Value.AwardID);
                    item1.PreviewItemName_Text = item.Value.Info;
                }
            }
            
            // The template itself is hidden after cloning so only the clones show in the grid.
            mUIData.PreviewItemObj_Active = false;
            mUIData.PreviewItemGrid_Reposition();
        }

        // Taken on every show, before any ChangeAvater call, so HidePreviewReward can put these
        // items back on.
        m_InitialAvaterList = mUIData.mPlayerAvatarBodyCtrl.AvatarPlayer.GetShowAvatarInfoList();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void HidePreviewReward() 
    {
        mUIData.mShopRightUIAnim.Play(true);
        mUIData.PreviewPanel_Play(false);
        // The saved items are put back on before the snapshot is cleared; if the preview never
        // opened, the snapshot is null and RefreshAvater does nothing.
        RefreshAvater();
        m_InitialAvaterList = null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ShowPreviewDetailPanel(int ID, bool show)
    {
        if (show)
        {
            // The item's name is ignored here and only its description goes into the detail label.
            mUIData.PreviewDetialPanelItem.Init(ID, string.Empty, IxbeLix.PrizeTypeBase.ITEMPRIZE);
            string tmp1, tmp2;
            Item.GetItemInfo(ID, out tmp1, out tmp2);
            mUIData.PreviewDetialPanelItemDes_Text = tmp2;
            mUIData.PreviewPanelDetail_PlayAndReset(true);
        }
        else
        {
            mUIData.PreviewPanelDetail_PlayAndReset(false);
        }
     }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ChangeAvater(int ID)
    {
        BaseAvatar baseAvatar = DataLoader.GetInstance().GetBaseAvatar(ID);
        if (baseAvatar != null)
        {
            // Puts the item on only when its sex matches the player's sex of 0 or 1, or when it is
            // 2; for any other player sex value nothing happens.
            if (mUIData.mPlayerAvatarBodyCtrl.AvatarPlayer.PlayerSex == 0 &&
               (baseAvatar.ESex == 0 || baseAvatar.ESex == 2))
            {
                m_PlayerControl.PutOnAvatar(mUIData.mPlayerAvatarBodyCtrl.AvatarPlayer, ID);
            }
            else if (mUIData.mPlayerAvatarBodyCtrl.AvatarPlayer.PlayerSex == 1 &&
                (baseAvatar.ESex == 1 || baseAvatar.ESex == 2))
            {
                m_PlayerControl.PutOnAvatar(mUIData.mPlayerAvatarBodyCtrl.AvatarPlayer, ID);
            }
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void RefreshAvater()
    {
        // With no snapshot, for example when the preview was never shown, nothing is put back.
        if (m_InitialAvaterList == null)
            return;
        for (int n = 0; n < m_InitialAvaterList.Count; n++)
        {
            int ID = m_InitialAvaterList[n].TemplateId;
            m_PlayerControl.PutOnAvatar(mUIData.mPlayerAvatarBodyCtrl.AvatarPlayer, ID);
        }
    }
}
