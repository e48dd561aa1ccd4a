/*
 * Drives the room-list screen: on init it finds its widgets by path under the UI root, builds a
 * paged list over the dance-room cache, and registers handlers for room-list events, which
 * OnDestroyUI unregisters again. CommonListPage calls back into GetPageKey, CreatePageCopy,
 * CreateItemCopy and RefrshPage to get keys, build page and item clones and refresh the page
 * label. Page data, detail updates and refresh requests arrive as events and are forwarded to that
 * list. A countdown started by an event ticks once per real second from Update. Free-channel
 * sub-tabs are cloned from template buttons according to the room filter table.
 */
using UnityEngine;
using System.Collections.Generic;
using IxbeLix;
using System;

public class GUIRoomListNew : GUIBase
{
    UILabel m_PageLabel = null;
    UIInput m_RoomIDInput = null;
    UILabel m_TotalRoomLabel = null;
    UILabel m_AthleticsRoomLabel = null;

    Vector3 m_vPanelPos = default(Vector3);
    Vector4 m_vPanelClip = default(Vector4);
    UIPanel m_Panel = null;

    GameObject m_objCountdown = null;
    UILabel m_CountdownLabel = null;
    /// <summary>
    /// Countdown value; -1 stops UpdateCountDown from ticking and is set in OnDestroyUI.
    /// </summary>
    int m_nCountDown = 0;
    /// <summary>
    /// Real time of the last countdown tick, compared in UpdateCountDown.
    /// </summary>
    float m_fStartTime = 0f;

    GameObject m_objSelectMode = null;

    public RoomListUIData m_UIData = new RoomListUIData();

    CommonListPage m_ListPage = null;

    /// <summary>
    /// Sub-tab clones made by addFreeChannelSubtab; this screen owns them and destroys them in
    /// ClearFreeChannelSubTabList.
    /// </summary>
    List<GameObject> m_subTabCopyList = new List<GameObject>();

    public override void OnInitMainUI()
    {
        m_UIData.Init(m_UIObject);

        // Saves the right panel's position and clip range so SetActChannelBtnsVisible can restore
        // them with ResetPosAndClipRange when switching channel type.
        m_UIData.RightTypePanel.SaveOldPosAndClipRange();
        // The list reads rooms from the dance-room cache and calls back into this class for page
        // keys, page and item clones, and RefrshPage after a page move, using PAGE_SIZE_DANCE_ROOM
        // items per page.
        m_ListPage = new CommonListPage(
                        CommonDataCache.GetDanceRoomInstance(),
                        m_UIData.RoomPageDragPanel,
                        m_UIData.RoomPagePanel,
                        m_UIData.RoomListCenter,
                        m_UIData.RoomListGrid,
                        m_UIData.PageCopyGrid,
                        new CommonListPage.GetPageKeyFunc(GetPageKey),
                        new CommonListPage.CreatePageCopyFunc(CreatePageCopy),
                        new CommonListPage.CreateItemCopyFunc(CreateItemCopy),
                        null,
                        new CommonListPage.OnPagemoveFinish(RefrshPage),
                        Constants.PAGE_SIZE_DANCE_ROOM
                        );

        // Each event registered here has a matching UnRegisterEvent in OnDestroyUI; keep the two
        // lists in step when adding one.
        EventMgr.Instance.RegisterEvent(EEventType.RoomList_CountDown, StartCountDown);
        EventMgr.Instance.RegisterEvent(EEventType.RoomList_UpdateList, OnUpdateDanceRoomInfos);
        EventMgr.Instance.RegisterEvent(EEventType.RoomList_RecvPageData, OnRecvPageData);

        EventMgr.Instance.RegisterEvent(EEventType.RoomList_RefreshList, OnRefreshRoomList);

        EventMgr.Instance.RegisterEvent(EEventType.RoomList_RefreshPageCount, RefreshPageCount);

        // Every lookup below is null-checked, so a missing widget leaves its field null and the
        // methods using it skip their work.
        m_objCountdown = GameObject.Find(m_strUIRoot + "/CountDown");
        m_objSelectMode = GameObject.Find(m_strUIRoot + "/Main/ModeGroup");

        GameObject labelObject2 = GameObject.Find(m_strUIRoot + "/CountDown/CountNumber");
        if (null != labelObject2)
        {
            m_CountdownLabel = labelObject2.GetComponent<UILabel>();
        }

        GameObject pageLabelObject = GameObject.Find(m_strUIRoot + "/Main/Page/Label");
        if (null != pageLabelObject)
        {
            m_PageLabel = pageLabelObject.GetComponent<UILabel>();
        }

        GameObject ObjInput = GameObject.Find(m_strUIRoot + "/Main/Search/Input");
        if (null != ObjInput)
        {
            m_RoomIDInput = ObjInput.GetComponent<UIInput>();
        }

        GameObject labelObject = GameObject.Find(m_strUIRoot + "/Main/RoomCountInfo/allLabel");
        if (null != labelObject)
        {
            m_TotalRoomLabel = labelObject.GetComponent<UILabel>();
        }

        labelObject = GameObject.Find(m_strUIRoot + "/Main/RoomCountInfo/dancingLabel");
        if (null != labelObject)
        {
            m_AthleticsRoomLabel = labelObject.GetComponent<UILabel>();
        }

        GameObject objPanel = GameObject.Find(m_strUIRoot + "/Main/RoomArea/Panel");
        if (null != objPanel)
        {
            m_Panel = objPanel.GetComponent<UIPanel>();
            if (null != m_Panel)
            {
                m_vPanelPos = m_Panel.transform.localPosition;
                m_vPanelClip = m_Panel.clipRange;
            }
        }

        // The page and room templates stay hidden; CreatePageCopy and CreateItemCopy activate each
        // clone they make.
        m_UIData.RoomPageCopy_Active = false;
        m_UIData.RoomCopyObject_Active = false;

        // The countdown stays hidden until a RoomList_CountDown event reaches StartCountDown.
        if (null != m_objCountdown) m_objCountdown.SetActive(false);

        InitFreeChannelSubTabList();

        // Runs after the handlers are registered, so any room-list event raised during Init
        // already reaches this screen.
        RoomListMgrNew.Instance.Init();
    }

    public override void OnInitMainUIResources()
    {
        // Add player resource
        if (null != m_UIData.mPlayerAvatarBodyCtrl)
        {
            // The preview avatar is rebuilt from the controlled player's model, sex, avatars,
            // stature, VIP avatars, id and badges.
            short modelId = PlayerControl.GetInstance().ControlPlayer.ModelId;
            byte playerSex = PlayerControl.GetInstance().ControlPlayer.PlayerSex;
            List<AvatarInfo> showAvatarList = PlayerControl.GetInstance().ControlPlayer.GetShowAvatarInfoList();
            byte statureStage = PlayerControl.GetInstance().ControlPlayer.StatureStage;
            List<AvatarInfo> vipAvatarList = PlayerControl.GetInstance().ControlPlayer.GetVipAvatarInfoList();
            long charId = PlayerControl.GetInstance().ControlPlayer.CharId;
            List<BadgeInfo> badgeList = PlayerControl.GetInstance().ControlPlayer.badgeList;
            m_UIData.mPlayerAvatarBodyCtrl.RefreshAvatar(playerSex, modelId, 0, showAvatarList, statureStage, vipAvatarList, charId, badgeList, m_UIData.mPlayerRotSliderEvent);

            m_UIData.mPlayerAvatarBodyCtrl.SetPlayerShowRideWingType(
                DataLoader.GetInstance().GetShowRideWingType(
                GUIDefines.UI_ASSET_ID.ROOMLIST,
                1));
        }
        // init show btn
        GameObject gridCopyShowObj = GameObject.Find(m_strUIRoot + "/Main/ChannelGroup/Panel/ChannelGrid");
        if (null != gridCopyShowObj)
        {
            UITabCrtl tabCtrl_copyShow = gridCopyShowObj.GetComponent<UITabCrtl>();
            if (null != tabCtrl_copyShow)
            {
                tabCtrl_copyShow.RefreshChild();
                tabCtrl_copyShow.PerformClickByName("1Free", false, true); // click free at first
            }
        }
        RoomListMgrNew.Instance.InitCreateRoom();
    }


    public override void OnDestroyUI()
    {
        // -1 stops the countdown from ticking in any later Update.
        m_nCountDown = -1;

        RoomListMgrNew.Instance.Destory();

        m_ListPage.Delete();
        m_ListPage = null;

        ClearFreeChannelSubTabList();

        EventMgr.Instance.UnRegisterEvent(EEventType.RoomList_RefreshPageCount, RefreshPageCount);

        EventMgr.Instance.UnRegisterEvent(EEventType.RoomList_CountDown, StartCountDown);
        EventMgr.Instance.UnRegisterEvent(EEventType.RoomList_UpdateList, OnUpdateDanceRoomInfos);
        EventMgr.Instance.UnRegisterEvent(EEventType.RoomList_RecvPageData, OnRecvPageData);
        EventMgr.Instance.UnRegisterEvent(EEventType.RoomList_RefreshList, OnRefreshRoomList);
    }

    public override bool OnSystemKeyReturn()
    {
        DynamicUI.GetInstance().ReturnToRootUI();
        return true;
    }

    public override void OnFocus(System.Object obj)
    {
    }

    public override void Update()
    {
        UpdateCountDown();
    }

    /// <summary>
    /// Walks the room filter table and adds a sub-tab only for rows with FuncType 5 and ID 5, 6, 7
    /// or 8, each cloned from its own template; tabs appear in table order and all other rows are
    /// skipped.
    /// </summary>
    void InitFreeChannelSubTabList()
    {
        DataTable.RoomFilterArray freeChannelSubList = DataLoader.GetInstance().m_roomFilterMap;
        for (int i = 0; i < freeChannelSubList.VRoomFilter.Count; ++i)
        {
            RoomFilter filterData = freeChannelSubList.VRoomFilter[i];
            if (null == filterData) continue;

            if (filterData.FuncType == 5) // see Table_RoomFilter.csv
            {
                if (filterData.ID == 6) // 频道
                {
                    addFreeChannelSubtab(m_UIData.pinFuBtnCopy, filterData.ID);
                    continue;
                }
                else if (filterData.ID == 7) // 招募
                {
                    addFreeChannelSubtab(m_UIData.recruitBtnCopy, filterData.ID);
                    continue;
                }
                else if (filterData.ID == 8)
                {
                    addFreeChannelSubtab(m_UIData.chatBtnCopy, filterData.ID);
                    continue;
                }
                else if (filterData.ID == 5)
                { addFreeChannelSubtab(m_UIData.pinQiBtnCopy, filterData.ID); continue; }
            }
        }

        // Repositions the grid once, after all clones are added, so it lays them out together.
        m_UIData.subTabListGrid_free_Reposition();
    }
    /// <summary>
    /// Clones the template under the free sub-tab grid and stores keyId in its RoomListEvent; does
    /// nothing if the template or grid is null.
    /// </summary>
    void addFreeChannelSubtab(GameObject copyTab, int keyId)
    {
        if (null == copyTab) return;
        GameObject tab = null;
        if (null != m_UIData.subTabListGrid_free)
        {
            tab = UnityEngine.Object.Instantiate(copyTab) as GameObject;
            tab.SetActive(true);
            // Assigning transform.parent keeps the world transform, so local rotation and scale
            // are copied from the template afterwards and position is zeroed for the grid to lay
            // out.
            tab.transform.parent = m_UIData.subTabListGrid_free.transform;
            tab.transform.localRotation = copyTab.transform.localRotation;
            tab.transform.localScale = copyTab.transform.localScale;
            tab.transform.localPosition = Vector3.zero;

            RoomListEvent events = tab.GetComponent<RoomListEvent>();
            if (events != null) events.KeyNameID = keyId;
            m_subTabCopyList.Add(tab);
        }
    }
    /// <summary>
    /// Destroys every clone and empties the list, so calling it again does nothing harmful.
    /// </summary>
    void ClearFreeChannelSubTabList()
    {
        if (m_subTabCopyList != null)
        {
            for (int i = 0; i < m_subTabCopyList.Count; i++)
            {
                GameObject item = m_subTabCopyList[i];
                if (item != null)
                    GameObject.Destroy(item);
            }
            m_subTabCopyList.Clear();
        }
    }

    /// <summary>
    /// Arrow buttons only ask RoomListCenter to move a page; the label is updated by RefrshPage
    /// once the move finishes.
    /// </summary>
    [MonoToScriptFunAttribute("GUIRoomListNew.OnRoomLeftBtn")]
    void OnRoomLeftBtn(MonoToScriptBase MonoParam)
    {
        if (null != m_UIData.RoomListCenter) m_UIData.RoomListCenter.MovePagePrevious();
    }

    [MonoToScriptFunAttribute("GUIRoomListNew.OnRoomRightBtn")]
    void OnRoomRightBtn(MonoToScriptBase MonoParam)
    {
        if (null != m_UIData.RoomListCenter) m_UIData.RoomListCenter.MovePageNext();
    }

    void RefreshPageCount(object mono)
    {
        RefrshPage();
    }

    /// <summary>
    /// Shows the grid's current page index clamped to 0..maxPageCount; e.g. index 4 with 3 pages
    /// gives "3 / 3", and a negative index gives "0 / 3".
    /// </summary>
    void RefrshPage()
    {
        if (m_UIData == null) return;
        if (null != m_UIData.RoomListGrid)
        {
            int curPage = m_UIData.RoomListGrid.GetCurPageIndex(false);
            int nMaxPage = RoomListMgrNew.Instance.maxPageCount;
            curPage = Mathf.Clamp(curPage, 0, nMaxPage);
            m_UIData.pageCountLable_Text = curPage.ToString() + " / " + nMaxPage.ToString();
            return;
        }
    }

    public string InputRoomID
    {
        get
        {
            // Returns an empty string when the search input was not found.
            if (null == m_RoomIDInput) return string.Empty;
            return m_RoomIDInput.text;
        }
    }

    /// <summary>
    /// Passed to CommonListPage as its page-key callback.
    /// </summary>
    public long GetPageKey()
    {
        return RoomListMgrNew.Instance.GetCurPageKey();
    }

    /// <summary>
    /// Clones the page template under RoomListGrid, activates it and wraps it in a
    /// DanceRoomPageCopy; returns null if the template, the grid or the clone is missing.
    /// </summary>
    public CommonListPageCopy CreatePageCopy()
    {
        if (null == m_UIData.RoomPageCopy) return null;
        if (null == m_UIData.RoomListGrid) return null;
        GameObject pageObject = null;
        pageObject = NGUITools.AddCloneChild(m_UIData.RoomListGrid.gameObject, m_UIData.RoomPageCopy, false);
        if (null == pageObject) return null;

        DanceRoomPageCopy pPageCopy = new DanceRoomPageCopy();

        pageObject.SetActive(true);

        pPageCopy.Init(pageObject);

        return pPageCopy;
    }

    /// <summary>
    /// pParentPage must be a DanceRoomPageCopy as made by CreatePageCopy; the explicit cast throws
    /// for any other type. The room template is cloned under that page's grid and the clone is
    /// named szName.
    /// </summary>
    public CommonListItemCopy CreateItemCopy(CommonListPageCopy pParentPage, string szName)
    {
        DanceRoomPageCopy pDancePageCopy = (DanceRoomPageCopy)pParentPage;

        if (null == m_UIData.RoomCopyObject) return null;

        if (pDancePageCopy == null || null == pDancePageCopy.PageCopyGrid) return null;

        GameObject itemObject = null;
        itemObject = NGUITools.AddCloneChild(pDancePageCopy.PageCopyGrid.gameObject, m_UIData.RoomCopyObject, false);

        if (null == itemObject) return null;

        itemObject.SetActive(true);
        itemObject.name = szName;

        DanceRoomInfoCopy pItemCopy = new DanceRoomInfoCopy();

        pItemCopy.Init(itemObject);

        return pItemCopy;
    }

    void OnRecvPageData(System.Object obj)
    {
        SCDanceRoomInfosMsg pMsg = (SCDanceRoomInfosMsg)obj;
        if (pMsg == null) return;
        // Builds the key from the message's channel, mode and query style with the last two parts
        // zero, so the list can match the data to its page set; PageIds is passed as null when the
        // message carries no page info.
        long pageKey = Mall.MakeKey((byte)pMsg.Channel, pMsg.Mode, pMsg.QueryStyle, 0, 0);
        m_ListPage.OnRecvPageData(pMsg.DanceRoomPageInfos == null ? null : pMsg.DanceRoomPageInfos.PageIds, pageKey);
    }

    void OnUpdateDanceRoomInfos(object obj)
    {
        m_ListPage.UpdateItemDetailInfos();
    }

    void OnRefreshRoomList(object obj)
    {
        if (obj == null) return;
        // The event argument must be a boxed bool; a null argument is ignored.
        bool bRefreshAll = (bool)obj;
        m_ListPage.UpdateList(bRefreshAll);
    }

    void StartCountDown(object obj)
    {
        if (obj == null) return;

        // The event argument must be a boxed int; a null argument is ignored.
        m_nCountDown = (int)obj;

        if (null != m_objCountdown)
        {
            m_objCountdown.SetActive(true);
        }

        // Resets the tick clock so the first decrement comes about a second after the countdown is
        // shown.
        m_fStartTime = Time.realtimeSinceStartup;

        SetCountDown();
    }

    void UpdateCountDown()
    {
        if (m_nCountDown == -1)
            return;

        // At most one decrement per frame, so a frame stalled for several seconds still drops the
        // count by only one; the count is clamped at 1 and never reaches 0 or stops by itself,
        // e.g. starting at 2 it shows 2, then 1, then stays at 1.
        if (Time.realtimeSinceStartup - m_fStartTime > 1)
        {
            m_fStartTime = Time.realtimeSinceStartup;
            m_nCountDown--;
            m_nCountDown = (m_nCountDown >= 1) ? m_nCountDown : 1;

            SetCountDown();
        }
    }

    void SetCountDown()
    {
        if (null != m_CountdownLabel)
        {
            // Values of 3 or more all display "3"; only 2 and 1 show their own number.
            m_CountdownLabel.text = m_nCountDown < 3 ? m_nCountDown.ToString() : "3";
        }
    }

    public void visbleSelectModeUI(bool bShow)
    {
        if (null == m_objSelectMode)
            return;
        m_objSelectMode.SetActive(bShow);
    }

    /// <summary>
    /// An activity channel shows the tour and announce buttons and the show grid; otherwise the
    /// create-room button and the free grid. The "01All" tab of the visible grid is then clicked,
    /// either now or, when loading is delayed, later through the callback stored on RoomListMgrNew.
    /// </summary>
    public void SetActChannelBtnsVisible(bool isActChannel, bool isNeedDelayLoadRoom)
    {
        m_UIData.tourBtn_Active = isActChannel;
        m_UIData.announceBtn_Active = isActChannel;
        m_UIData.createRoomBtn_Active = !isActChannel;

        m_UIData.gridGO_show_Active = isActChannel;
        m_UIData.gridGO_free_Active = !isActChannel;
        m_UIData.RightTypePanel.ResetPosAndClipRange();

        {
            UITabCrtl tabCtrl = isActChannel ? m_UIData.tabCtrl_show : m_UIData.tabCtrl_free;
            if (null != tabCtrl)
            {
                tabCtrl.RefreshChild();
                if (isNeedDelayLoadRoom)
                {
                    // The lambda captures tabCtrl, so the delayed click goes to the tab control
                    // chosen in this call.
                    RoomListMgrNew.Instance.callback_InitCreateRoom = delegate
                    {
                        tabCtrl.PerformClickByName("01All", true, false);
                    };
                }
                else
                {
                    tabCtrl.PerformClickByName("01All", true, false);
                }
            }
        }
    }
}
