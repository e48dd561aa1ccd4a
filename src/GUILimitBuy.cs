/*
 * Runs the limited-time sale shop screen. OnInitMainUI registers event handlers and script
 * callbacks, copies widget references out of m_uiData, and wires the drag panel's callbacks. After
 * that, UpdateGrid and the paging handlers keep three reusable page views over a virtual list that
 * spans every page. Each view's slots are filled from the mall cache, and item ids that are not
 * cached are requested in one batch and filled in later by OnRecvMallsInfo. The class also drives
 * the avatar download overlay, the selection highlight, the detail popup and the fly-to-cart
 * animation. OnDestroyUI undoes each registration and flag set during init.
 */
using UnityEngine;
using System.Collections.Generic;
using IxbeLix;


public class GUILimitBuy : GUIBase 
{
    /// <summary>
    /// Holds the widget references for the screen. It is created here, so the null checks in
    /// OnInitMainUI normally pass, and most private fields below are copied from it once during
    /// init.
    /// </summary>
    public LimitSaleUIData m_uiData = new LimitSaleUIData();
    private GameObject m_objItemDetail;
    private UIDraggablePanel	m_MallPageDragPanel	 = null; 
    private UIMallItemDetailLimit	m_UIMallItemDetail = new UIMallItemDetailLimit();
    private GameObject	m_SmallItemObj	 = null;
    private GameObject	m_PageItemObj	 = null;
    private UIGrid		m_ItemPageGrid	 = null;
    private GameObject	m_pageGridgo	 = null;
	
    private UIPanel		m_MallPagePanel	 = null;	
    private UIGrid		m_UIMallItemGrid = null;
	private UICenterOnChild m_UICenterChild = null;
    private UITabCrtl   m_TabCtrl = null;
    private GameObject	m_SexBtn	 = null;
	
    private UISprite	m_SexSprite	 = null;
    private PlayerRotationSliderEvent m_RotaScript	 = null;
    private UILabel	m_PageInfoLabel	 = null;
    private UILabel m_ShopCartCountLabel = null;
	
    private UILabel m_LoadAssetLabel = null;
    private GameObject m_objShopCartCount = null;
    private GameObject m_objShopCartParent = null;
    private GameObject m_objLoadAssetGroup = null;
    private GameObject m_objBindDiamond = null;
    private GameObject m_objScore = null;
    private GameObject m_objDiamond = null;
    private GameObject m_objGold = null;
    private GameObject m_FlyParent = null;
    private UILabel m_timeLabel = null;
    private UILabel m_desLabel = null;
    
    private bool m_bVisableLoadAsset = false;
    /// <summary>
    /// Real time, from Time.realtimeSinceStartup, at which the loading overlay was shown. A value
    /// of 0 means no timeout is running, and Update treats anything at or below 0.01 as not
    /// started.
    /// </summary>
    private float m_fVisableLoadAssetTimeOut = 0.0f;
    /// <summary>
    /// Defaults to 5 seconds. OnInitMainUI overwrites it from the client config's avatar download
    /// timeout when that config exists.
    /// </summary>
    private float         AVATAR_TIME_OUT = 5.0f;

    /// <summary>
    /// The three reusable page views, kept in ascending page order. Element 0 holds the lowest page
    /// in the window, and UpdateSinglePage and OnListPanelMove rely on the views holding
    /// consecutive page indices from that base.
    /// </summary>
    private List<UIMallSmallPageLimit> m_lstUISmallPage = new List<UIMallSmallPageLimit>();
    /// <summary>
    /// Total page count last applied to the grid's virtual bounds. It stays 0 until page data
    /// arrives. A change in it triggers a bounds update, and recycling stops once every page
    /// already has its own view.
    /// </summary>
    private int	m_iLastTotalPage = 0;
	
    /// <summary>
    /// The item view currently highlighted, so that the next selection can unhighlight it and hide
    /// its detail popup.
    /// </summary>
    private UIMallItemLimit m_LastSelectMallItem = null;
    private GameObject m_playerPos = null;

    /// <summary>
    /// The start position and clip range of the page panel are captured during init, so
    /// UpdateGrid(true) can scroll the list back to the first page.
    /// </summary>
    private Vector3 m_PagePanelInitPos;
    private Vector4 m_PagePanelClip;

    /// <summary>
    /// Each EventMgr registration and MonoToScript function name here has a matching removal in
    /// OnDestroyUI. Any handler added here needs the identical event or string removed there.
    /// </summary>
    public override void OnInitMainUI()
    {
        EventMgr.Instance.RegisterEvent(EEventType.Mall_RecvPageData, OnRecvPageData);
        EventMgr.Instance.RegisterEvent(EEventType.Mall_MallsInfo, OnRecvMallsInfo);
        EventMgr.Instance.RegisterEvent(EEventType.Mall_FlyShoppingCart, FlyShoppingCart);

		// 接收限时折扣的描述
		EventMgr.Instance.RegisterEvent( EEventType.Mall_LimitActiveDes, OnReceiveActivityDes );

        EventMgr.Instance.RegisterEvent( EEventType.Mall_UpdateGrid, UpdateGrid );
        EventMgr.Instance.RegisterEvent( EEventType.Mall_UpdatePlayer, UpdateShopPlayer );
        EventMgr.Instance.RegisterEvent( EEventType.Mall_UpdateShoppingCartCount, UpdateShoppingCartCount );
        EventMgr.Instance.RegisterEvent( EEventType.Mall_UpdateSelect, UpdateSelectItem );
        EventMgr.Instance.RegisterEvent( EEventType.Mall_MovePageFinished, OnPageMoveFinished );
        EventMgr.Instance.RegisterEvent( EEventType.Mall_UpdateSex, UpdateSex );
        EventMgr.Instance.RegisterEvent( EEventType.Item_Store, StroeAvatarInfos );
        EventMgr.Instance.RegisterEvent( EEventType.UpdateSystemSwitch, CheckSystemSwitch);
        
        MonoToScript.GetInstance().RegisterFunction("GUILimitBuy::CloseMainPanel", CloseMainPanel);
        
        MonoToScript.GetInstance().RegisterFunction("GUILimitMain::OnSelectItem", OnSelectItem);
        MonoToScript.GetInstance().RegisterFunction("GUILimitMain::ShowDetailPanel", ShowDetailPanel);
        MonoToScript.GetInstance().RegisterFunction("GUILimitMain::HideDetailPanel", HideDetailPanel);
        
        MonoToScript.GetInstance().RegisterFunction("GUILimitBuy.OnRoomLeftBtn", OnPageLeft);
        MonoToScript.GetInstance().RegisterFunction("GUILimitBuy.OnRoomRightBtn", OnPageRight);


        // The mall cache is switched into limit state here and switched back in OnDestroyUI.
        CommonDataCache.GetMallInstance().SetISLimitState(true);

        // m_uiData.Init receives the root object before the null check below, so it runs even when
        // the root is null.
        if( null != m_uiData )
            m_uiData.Init(m_UIObject);
        
        m_iLastTotalPage = 0;
    	Wardrobe.Instance.CheckOverdue();

        // Without a root object the rest of the widget binding is skipped, and the private
        // references stay null. Most handlers check them before use.
        if (null == m_UIObject)
            return ;
        

        m_objItemDetail = m_uiData.DetailInfoGo;

        // The detail panel is bound by a path under the UI root rather than through m_uiData.
        m_UIMallItemDetail.Init( m_strUIRoot + "/Main/ItemSlot/DetailInfo");

        //默认隐藏详细面板
        if (null != m_objItemDetail)
            m_objItemDetail.SetActive(false);
        
        m_SmallItemObj = m_uiData.m_itmeCopy;
        
        if ( null != m_SmallItemObj)
        {
            m_SmallItemObj.SetActive(false);
        }

        m_ItemPageGrid = m_uiData.ItemPageGrid; 
        
        m_PageItemObj = m_uiData.mItemPage;
        if ( null != m_PageItemObj)
        {
            m_PageItemObj.SetActive(false);
        }

        m_pageGridgo = m_uiData.mPanelGrid;
        if( null != m_pageGridgo )
        { 
            // The grid, centre-on-child and tab components all sit on the same object. Whether
            // m_UICenterChild is active decides which paging path runs: OnPageMoveFinished when it
            // is active, OnListSpringFinished when it is not.
            m_UIMallItemGrid = m_pageGridgo.GetComponent<UIGrid>(); 
            m_UICenterChild = m_pageGridgo.GetComponent<UICenterOnChild>(); 
            m_TabCtrl = m_pageGridgo.GetComponent<UITabCrtl>(); 
        } 

        m_MallPageDragPanel = m_uiData.MallPageDragPanel; 

        m_SexBtn = m_uiData.m_sexButtonGo; 
        m_SexSprite = m_uiData.m_sexSprite; 

        m_RotaScript = m_uiData.mRotaSliderEvent;
        m_PageInfoLabel = m_uiData.m_pageInfo;
        if (m_PageInfoLabel != null)
        {
            m_PageInfoLabel.text = "1/1";
        }

        m_ShopCartCountLabel = m_uiData.m_buyCountLabel;

        m_objShopCartCount = m_uiData.bugCartCount;
        m_objShopCartParent = m_uiData.mBuyButton;
        m_objLoadAssetGroup = m_uiData.m_loadAssetGroup;

        m_LoadAssetLabel = m_uiData.mLoadingLabel;

        m_objBindDiamond = m_uiData.BindDiamondGo;
        m_objDiamond = m_uiData.DiamondGo;
        m_objGold = m_uiData.GoldGo;

        m_FlyParent = m_uiData.m_flyParent;

        // The page panel component is captured so that its initial position and clip can be stored
        // below.
        m_MallPagePanel = m_uiData.MallPageDragPanel.GetComponent<UIPanel>(); 


        m_timeLabel = m_uiData.m_timeLabel;
        m_desLabel = m_uiData.m_description;

        m_playerPos = m_uiData.mPlayerPos;

        if(null != m_MallPageDragPanel)
        {
            // Bounds are set by hand because only three page objects exist while the scroll range
            // must cover every page. The spring and move callbacks trigger the view recycling.
            m_MallPageDragPanel.SetBoundsCalcManual(true);
            m_MallPageDragPanel.onSpringFinished = new UIDraggablePanel.OnDragFinished(OnListSpringFinished);
            m_MallPageDragPanel.onPanelMove	 = new UIDraggablePanel.OnPanelMove(OnListPanelMove);
        }

        if(null != m_UIMallItemGrid)
        {
           m_UIMallItemGrid.SetChildAlwaysShowInView(true);
        }

        if(null != m_MallPagePanel)
        {
           // Captured before any scrolling happens, so the stored values describe the first-page
           // position.
           m_PagePanelInitPos = m_MallPagePanel.transform.localPosition;
           m_PagePanelClip = m_MallPagePanel.clipRange;
        }

        // The shopping cart enters limit-buy mode here and leaves it in OnDestroyUI.
        ShoppingCart.Instance.SetLimitBuy(true);
        ClientCfg pClientCfg = GlobalScriptInstanceMgr.Instance._DataLoader.GetClientCfg();
        if(pClientCfg != null && pClientCfg.TimeSetting != null)
        {
            AVATAR_TIME_OUT = pClientCfg.TimeSetting.AvatarDownloadTimeout;
        }

        // Sets the cart badge and the loading overlay to their starting state before any data
        // arrives.
        UpdateShoppingCartCount(0);
        VisiableLoadAsset(false);
        LimitBuyMgr.Instance.isStoreCurrentAvatar = false;
    }
    
    /// <summary>
    /// Hands data setup to the manager and asks it to refresh the selection. What those calls
    /// publish is decided inside LimitBuyMgr.
    /// </summary>
    public override void OnInitMainUIResources()
    {
        LimitBuyMgr.Instance.InitData();
        LimitBuyMgr.Instance.UpdateSelect();
    }

    /// <summary>
    /// ClearGrid runs first, so the highlight and detail popup are hidden while the views still
    /// exist. The avatar change message is sent next, then handlers are removed, and finally the
    /// limit flags and the player avatar are reset.
    /// </summary>
    public override void OnDestroyUI()
    {
        ClearGrid();

        //退出前发送更改avatar消息
        LimitBuyMgr.Instance.SendChangeAvatar();

        EventMgr.Instance.UnRegisterEvent( EEventType.Mall_RecvPageData, OnRecvPageData );
        EventMgr.Instance.UnRegisterEvent( EEventType.Mall_MallsInfo, OnRecvMallsInfo );
        EventMgr.Instance.UnRegisterEvent(EEventType.Mall_FlyShoppingCart, FlyShoppingCart);
		
		// 接收限时折扣的描述
		EventMgr.Instance.UnRegisterEvent( EEventType.Mall_LimitActiveDes, OnReceiveActivityDes );

        EventMgr.Instance.UnRegisterEvent( EEventType.Mall_UpdateGrid, UpdateGrid );
        EventMgr.Instance.UnRegisterEvent( EEventType.Mall_UpdatePlayer, UpdateShopPlayer );
        EventMgr.Instance.UnRegisterEvent( EEventType.Mall_UpdateShoppingCartCount, UpdateShoppingCartCount );
        EventMgr.Instance.UnRegisterEvent( EEventType.Mall_UpdateSelect, UpdateSelectItem );
        EventMgr.Instance.UnRegisterEvent( EEventType.Mall_MovePageFinished, OnPageMoveFinished );
        EventMgr.Instance.UnRegisterEvent( EEventType.Mall_UpdateSex, UpdateSex );
        EventMgr.Instance.UnRegisterEvent( EEventType.Item_Store, StroeAvatarInfos );

        EventMgr.Instance.UnRegisterEvent( EEventType.UpdateSystemSwitch, CheckSystemSwitch);

        MonoToScript.GetInstance().UnregisterFunction("GUILimitBuy::CloseMainPanel");

        MonoToScript.GetInstance().UnregisterFunction("GUILimitMain::OnSelectItem");
        MonoToScript.GetInstance().UnregisterFunction("GUILimitMain::ShowDetailPanel");
        MonoToScript.GetInstance().UnregisterFunction("GUILimitMain::HideDetailPanel");
        MonoToScript.GetInstance().UnregisterFunction("GUILimitBuy.OnRoomLeftBtn");
        MonoToScript.GetInstance().UnregisterFunction("GUILimitBuy.OnRoomRightBtn");

        CommonDataCache.GetMallInstance().SetISLimitState(false);

        ShoppingCart.Instance.SetLimitBuy(false);

        LimitBuyMgr.Instance.ClearPutOnAndBuySuccessAvatar();

        PlayerControl.GetInstance().ResetAvatar();
    }

    /// <summary>
    /// The system back key goes through the same path as the close button, including the optional
    /// confirmation box, and reports the key as handled by returning true.
    /// </summary>
    public override bool OnSystemKeyReturn()
    {
        CloseMainPanel(null);
        return true;
    }

    // 更新所有的打折数据
    void UpdateAllSale( List<MallItem> itemArray )
    {
        if( null == m_uiData || null == m_uiData.mPanelGrid || null == m_uiData.ItemPageGrid || null == m_uiData.m_itmeCopy )
            return ;
    }

    /// <summary>
    /// Handles a page-id reply from the server and is ignored until the three views exist. If the
    /// total page count changed, it refreshes the label and virtual bounds. It then fills only the
    /// pages inside the current window and requests every uncached id in one batch.
    /// </summary>
    void OnRecvPageData(object obj)
    {
        if( null == obj )
            return ;

        if(m_lstUISmallPage.Count < 1 )
            return ;

        SCMallItemsInfoMsg msg = (SCMallItemsInfoMsg)obj;
        
        // A reply without page ids still hides every view's loading spinner, so the spinners do
        // not keep running.
        if( null == msg || null == msg.MallItemPageInfos || null == msg.MallItemPageInfos.PageIds )
        {
            HideLoading();
            return ;
        }
		
        // The total is looked up under a key built from the message's three categories, its sort
        // type and its sex, so it matches the cache entry for that exact query.
        int iTotal = CommonDataCache.GetMallInstance().GetTotalPageCount( Mall.MakeKey( msg.FirstCategory, msg.SecondCategory, 
                                                                                                     msg.ThirdCategory, msg.SortType, msg.Sex ) );
        
        //更新总页数
        if ( iTotal != m_iLastTotalPage && null != m_UIMallItemGrid && null != m_MallPageDragPanel )
        {
            m_iLastTotalPage = iTotal;
            UpdatePageShow();

            m_UIMallItemGrid.SetChildShowInViewLeftCount(m_iLastTotalPage, 1);

            Vector3 minBounds, maxBounds;
            m_UIMallItemGrid.CalculateVirtualBounds(m_iLastTotalPage, Constants.PAGE_SIZE_MALL_ITEM, out minBounds, out maxBounds, m_uiData.ItemPageGrid);
            m_MallPageDragPanel.SetBoundsManual( minBounds, maxBounds );
        }
        
        List<long> listNoCached = new List<long>();
		
        int iLowerPage = m_lstUISmallPage[0].GetPageIndex();
        // The window is the three consecutive pages starting at view 0. For example, with view 0
        // on page 4, only pages 4, 5 and 6 are filled.
        int iUpperPage = iLowerPage + 3;
        for(int i = 0, j = msg.MallItemPageInfos.PageIds.Count; i < j; ++i)
        {
            CommonDataPageIds pageInfo = msg.MallItemPageInfos.PageIds[i];
            // Converts the first item index into a page number. With a page size of 8, StartIndex
            // 40 gives page 5.
            int iPageIndex = pageInfo.StartIndex / Constants.PAGE_SIZE_MALL_ITEM;
			
            if(pageInfo.CacheIds != null)
            {
                if(iPageIndex >=iLowerPage && iPageIndex < iUpperPage)
                    UpdateSinglePage(iPageIndex, pageInfo, ref listNoCached);
            }
        }
		
        if(listNoCached.Count > 0)
        {
            CommonDataCache.GetMallInstance().Send_QueryDetailDataByIdsMsg( listNoCached, true );
        }
    }

    void HideLoading()
    {
        for( int i = 0, j = m_lstUISmallPage.Count; i < j; ++i )
        {
            UIMallSmallPageLimit uiPageItem = m_lstUISmallPage[i];
            uiPageItem.ShowLoading(false);
        }
    }

    /// <summary>
    /// Runs when item details reach the cache. A slot is waiting when it has no item and a non-zero
    /// wait id. Each waiting slot whose id is now cached receives its item and has its wait id
    /// cleared, while slots still missing keep waiting for a later event.
    /// </summary>
    void OnRecvMallsInfo( object obj )
    {
        CommonDataCache cache = CommonDataCache.GetMallInstance();

         for( int i = 0, j = m_lstUISmallPage.Count; i < j; ++i )
         {
             UIMallSmallPageLimit uiPage = m_lstUISmallPage[i];
         
             for(int iIndex = 0, iCount = uiPage.MallItemList.Count; iIndex < iCount; ++iIndex)
             {
                 UIMallItemLimit uiItem = uiPage.MallItemList[iIndex];
                 if( uiItem.GetMallItem() != null || uiItem.GetWaitItemId() == 0 )
                    continue ;

                 MallItem item = cache.GetMallItemData( uiItem.GetWaitItemId() );
                 if( null != item )
                 {
                     uiItem.SetMallItem( item );
                     uiItem.SetWaitItemId(0);
                 }
             }
         }
 
    }

    // 接收限时折扣的描述
    public void OnReceiveActivityDes( object param )
    {
        if( null == param )
            return ;

        if( null == m_uiData )
            return ;

        SCMallVersionMsg msg = (SCMallVersionMsg)param;

        m_uiData.m_timeLabel_Text = msg.LimitMalltimeDesc;
        m_uiData.m_description_Text = msg.LimitMallContent;
    }
    /// <summary>
    /// The left and right room buttons step the centre-on-child one page back or forward, and do
    /// nothing when it is absent.
    /// </summary>
    void OnPageLeft(MonoToScriptBase MonoParam)
    {
        if (m_uiData.mLimitCenterOnChild != null)
            m_uiData.mLimitCenterOnChild.MovePagePrevious();
    }

    void OnPageRight(MonoToScriptBase MonoParam)
    {
        if (m_uiData.mLimitCenterOnChild != null)
            m_uiData.mLimitCenterOnChild.MovePageNext();
    }

    /// <summary>
    /// Drives the avatar download overlay. It shows a percentage while loading, hides once progress
    /// reaches 1, and after AVATAR_TIME_OUT seconds of real time shows a timeout tip. The realtime clock keeps
    /// counting even when time scale is changed.
    /// </summary>
    public override void Update() 
    {
        if(m_bVisableLoadAsset)
        {
            // With no shop player the method returns before the timeout check, but the start time
            // is kept. The timeout can therefore fire on the first frame a player exists if enough
            // time has already passed.
            if(LimitBuyMgr.Instance.GetShopPlayer() == null)
            {
                return;
            }

            // The threshold separates "not started" (0) from a real timestamp. For example, shown
            // at 100.0 s with a 5 s timeout, the overlay closes and the tip appears at 105.0 s.
            // The timer is then reset to 0, so the tip is shown only once.
            if(m_fVisableLoadAssetTimeOut > 0.01f)
            {
                if(Time.realtimeSinceStartup - m_fVisableLoadAssetTimeOut >= AVATAR_TIME_OUT)
                {
                    VisiableLoadAsset(false);
                    m_fVisableLoadAssetTimeOut = 0.0f;
                    //显示提示UI
                    MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.DOWNLOAD_ASPECT_TIMEOUT, 5);
                }
            }
         
            // Progress of 1 or more hides the overlay. This check also runs in the same frame as a
            // timeout.
            if(LimitBuyMgr.Instance.GetShopPlayer().LoadAspectProgress >= 1)
            {
                VisiableLoadAsset(false);
            }
            else
            {
                if(null != m_LoadAssetLabel)
                {
                    // The progress value is scaled and truncated, so 0.437 is displayed as "43%".
                    m_LoadAssetLabel.text = ((int)(LimitBuyMgr.Instance.GetShopPlayer().LoadAspectProgress * 100)).ToString() + "%";
                }
            }
        }
    }

    /// <summary>
    /// First clears the store-avatar flag. When the manager reports avatar changes to raise and no
    /// novice guide is playing, a message box asks the user, and its callback records the answer
    /// before closing. Otherwise the panel closes at once. A missing message text falls back to an
    /// empty string.
    /// </summary>
    void CloseMainPanel( MonoToScriptBase param)
    {       
            LimitBuyMgr.Instance.isStoreCurrentAvatar = false;

            if (LimitBuyMgr.Instance.isShowTipsChangeAvatarForServer() && !NoviceGuideMgr.instance.IsPlayingGuide())
            {
                MessageTxt msgText = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxtData(MESSAGE_ID.MALL_EXIT_SHOP_TIPS);
                string szErrorTxt = (null != msgText) ? msgText.SzMessage : "";
                MessageBox.Instance.CreateMsgBox(szErrorTxt, ReturnMainPanelCallBack);
            }
            else
            {
                CloseCurrentPanelToMainPanel();
            }              
    }

    /// <summary>
    /// The button choice becomes LimitBuyMgr.isStoreCurrentAvatar, which is set before the panel
    /// closes in both cases.
    /// </summary>
    void ReturnMainPanelCallBack(bool isStroe, System.Object obj)
    {
        if (isStroe)
        {
            LimitBuyMgr.Instance.isStoreCurrentAvatar = true;
        }
        else
        {
            LimitBuyMgr.Instance.isStoreCurrentAvatar = false;
        }

        CloseCurrentPanelToMainPanel();
    }
    /// <summary>
    /// Closes the shop as soon as the LimitBuy system switch reads false, with false passed as the
    /// default when the switch is unknown.
    /// </summary>
    void CheckSystemSwitch(System.Object objParam)
    {
        if (ServerInfoMgr.Instance.GetSystemSwitch(ESystemSwitch.LimitBuy, false) == false)
        {
            CloseCurrentPanelToMainPanel();
        }
    }

    /// <summary>
    /// Closes by sending OnReturn to the close button's PublicUIEvent, so closing follows the same
    /// route as pressing that button. If the button or the component is missing, nothing happens.
    /// </summary>
    void CloseCurrentPanelToMainPanel()
    {
         if( null == m_uiData.Shop_CloseBtn )
             return ;
 
         PublicUIEvent s = m_uiData.Shop_CloseBtn.GetComponent<PublicUIEvent>();
         if( null == s )
             return ;
 
         s.SendMessage("OnReturn");
    }
	
    /// <summary>
    /// Connects the shop player to the rotation slider and moves it to the UI layer. The position
    /// and scale of the sex-specific anchor are copied onto m_playerPos and the player is parented
    /// under it. The local transform is then reset so the player sits exactly at the anchor.
    /// Without an anchor the player is not reparented, but its transform is still reset.
    /// </summary>
    void UpdateShopPlayer( object obj )
    {
        DancePlayer pPlayer = LimitBuyMgr.Instance.GetShopPlayer();

        if(null != m_RotaScript && null != pPlayer)
        {
            m_RotaScript.player = pPlayer;
            pPlayer.PlayerLayer = ELayer.UI2D;
            GameObject pPosObj = GlobalScriptInstanceMgr.Instance.GetOtherUIPlayerTrans(pPlayer.PlayerSex);
        	if( null != pPosObj && null != m_playerPos)
            {
                m_playerPos.transform.localPosition = pPosObj.transform.localPosition;
                m_playerPos.transform.localScale = pPosObj.transform.localScale;
                pPlayer.transform.parent = m_playerPos.transform; 
            }

            pPlayer.PlayerScale = Vector3.one;
            pPlayer.transform.localPosition = Vector3.zero;
            pPlayer.transform.rotation = Quaternion.identity;
        }
    }
	
    /// <summary>
    /// Paging path for free dragging, used only while the centre-on-child is inactive. It updates
    /// the label, and when there are more pages than views it recycles the views and refills them
    /// without resetting positions.
    /// </summary>
    void OnListSpringFinished()
    {
        if( null != m_UICenterChild && m_UICenterChild.isActiveAndEnabled )
            return ;

        UpdatePageShow();
            
        if(m_lstUISmallPage.Count < 1)
            return ;

        if( null == m_UIMallItemGrid || m_lstUISmallPage.Count >= m_iLastTotalPage )
            return ;
		
        Vector3 tmpDelta = Vector3.zero;
        // OnListPanelMove reads neither argument, so a zero offset and a zero flag only satisfy
        // its signature.
        OnListPanelMove(ref tmpDelta, 0);		
        UpdateGrid(false);
    }
	
	
    /// <summary>
    /// Shows the first displayed page, one-based, over the total. First index 2 of 7 pages shows
    /// "3/7", and a total of 0 shows "0/0".
    /// </summary>
    void UpdatePageShow()
    {
        int iPage = 0;
        if ( null != m_PageInfoLabel && null != m_UIMallItemGrid )
        {
            iPage = m_UIMallItemGrid.GetFirstDisplayIndex(false) + 1;
            if(m_iLastTotalPage == 0)
               iPage = 0;

            m_PageInfoLabel.text = iPage.ToString() + "/" + m_iLastTotalPage.ToString();
        }
    }

    /// <summary>
    /// Recycles the three views so they cover the page that is now first visible. Moving down takes
    /// the head view, renumbers it as last+1 and moves it to the tail. For example, views 0,1,2
    /// with page 2 visible become 1,2,3 and then 2,3,4. Moving up takes the tail view, renumbers it
    /// as first-1 and inserts it at the head. For example, views 5,6,7 with page 3 visible and an
    /// upper limit of min(total, 3+3)=6 become 4,5,6 and then 3,4,5. At most three moves happen per
    /// call.
    /// </summary>
    void OnListPanelMove (ref Vector3 offset, int nflag)
    {
        if( m_lstUISmallPage.Count < 1 )
            return ;

        // Nothing is recycled when every page already has a view, which means the total is three
        // or less.
        if( null == m_UIMallItemGrid || m_lstUISmallPage.Count >= m_iLastTotalPage)
            return ;
		
        int iLowerPage = m_lstUISmallPage[0].GetPageIndex();
        int iCurrentFromPage	 = m_UIMallItemGrid.GetFirstDisplayIndex(true);
		
        if( iLowerPage == iCurrentFromPage )
            return ;
		
        if( iCurrentFromPage >= m_iLastTotalPage )
            return ;
		
        int iUpCenter	 = Mathf.Min(m_iLastTotalPage, iCurrentFromPage + 3);
        bool bGoDown	 = iCurrentFromPage > iLowerPage;
		
        UIMallSmallPageLimit pPageItem	 = null;
        for(int i = 0, j = m_lstUISmallPage.Count; i < j; ++i)
        {
            if(bGoDown)
            {
                pPageItem = m_lstUISmallPage[0];
                int iNewPage = m_lstUISmallPage[j - 1].GetPageIndex() + 1;
                if(pPageItem.GetPageIndex() >= iCurrentFromPage)
                    break;
				
                // If even the first downward move would go past the last page, the method returns
                // with the views and the grid unchanged.
                if(iNewPage >= m_iLastTotalPage && i == 0)
                    return;
			
                pPageItem.SetPageIndexNameForGridSort(iNewPage);
                m_lstUISmallPage.RemoveAt(0);
                m_lstUISmallPage.Add(pPageItem);
            }
            else
            {
                pPageItem = m_lstUISmallPage[j - 1];
                int iLastInsertPage = m_lstUISmallPage[0].GetPageIndex() - 1;
                if(pPageItem.GetPageIndex() < iUpCenter)
                    break;
				
                // Upward recycling stops at page 0 rather than creating negative page indices.
                if(iLastInsertPage < 0)
                    break;
				
                pPageItem.SetPageIndexNameForGridSort(iLastInsertPage);
                m_lstUISmallPage.RemoveAt(j - 1);
                m_lstUISmallPage.Insert(0, pPageItem);
            }
			
            // A moved view is cleared, so it does not show the items of its previous page before
            // the refill.
            pPageItem.ClearToInit(true);
        }
		
        if( null != m_UIMallItemGrid )
        {
            // The grid sorts children by the names set with SetPageIndexNameForGridSort, so
            // repositioning moves the renumbered views into place.
            m_UIMallItemGrid.Reposition();
        }
    }

    /// <summary>
    /// The argument is a boxed bool, and null is ignored. On first use the three views are built.
    /// True resets the views to pages 0-2, clears them and restores the panel's start position,
    /// which scrolls back to the top. The method then loads the window's three pages for the
    /// current key and fills them.
    /// </summary>
    void UpdateGrid(object obj)
    {
        if(null == obj)
            return ;

        bool bOrder = (bool)obj;
        bool bRedo = false;
			
        if(m_lstUISmallPage.Count < 1)
        {
            bRedo = true;
            InitGrid();
        }
			
        if(bOrder)
        {
            for(int i = 0, j = m_lstUISmallPage.Count; i < j; ++i)
            {
                UIMallSmallPageLimit	uiPageItem	 = m_lstUISmallPage[i];
                uiPageItem.SetPageIndexNameForGridSort(i);
                uiPageItem.ClearToInit(false);
            }

            if( null != m_MallPagePanel )
            {
                m_MallPagePanel.transform.localPosition = m_PagePanelInitPos;
                m_MallPagePanel.clipRange = m_PagePanelClip;
            }

            if( null != m_UIMallItemGrid )
            {
                m_UIMallItemGrid.Reposition();
            }
        }

        // The current query key from the manager selects both the total page count and the cached
        // page ids below.
        long aKey = LimitBuyMgr.Instance.GetCurKey();
		
        int iLowerPage	 = m_lstUISmallPage[0].GetPageIndex();
		
        int iTotal = CommonDataCache.GetMallInstance().GetTotalPageCount( aKey );

        if ( null != m_PageInfoLabel  && null != m_UIMallItemGrid)
        {
            int	curpage = m_UIMallItemGrid.GetFirstDisplayIndex(false) + 1;
            if(iTotal == 0)
                curpage = 0;

            m_PageInfoLabel.text = curpage.ToString() +"/"+ iTotal.ToString();
        }
		
        bool bFromServer	 = false;
        List<CommonDataPageIds> pageList	 = CommonDataCache.GetMallInstance().GetPageInfo(iLowerPage, 3, aKey, ref bFromServer, true);
		
        // When the cache returns no pages, every slot is cleared and bounds are left as they were.
        if(null == pageList || pageList.Count < 1)
        {
            for( int i = 0, j = m_lstUISmallPage.Count; i < j; ++i )
            {
                UIMallSmallPageLimit uiPageItem = m_lstUISmallPage[i];
                uiPageItem.ClearToInit(false);
            }
            return ;
        }

        // Bounds are recomputed here only after a rebuild or a reorder. Later changes to the total
        // arrive through OnRecvPageData.
        if ((bRedo || bOrder) && null != m_UIMallItemGrid && null != m_MallPageDragPanel)
        {
            m_iLastTotalPage = iTotal;
            m_UIMallItemGrid.SetChildShowInViewLeftCount(m_iLastTotalPage, 1);

            Vector3 minBounds, maxBounds;
            m_UIMallItemGrid.CalculateVirtualBounds(m_iLastTotalPage, Constants.PAGE_SIZE_MALL_ITEM, out minBounds, out maxBounds, m_uiData.ItemPageGrid);
            m_MallPageDragPanel.SetBoundsManual(minBounds, maxBounds);
        }

        List<long> listNoCached	 = new List<long>();
		
        for( int i = 0, j = pageList.Count; i < j; ++i )
        {
            CommonDataPageIds pageInfo = pageList[i];
            int iPageIndex = pageInfo.StartIndex / Constants.PAGE_SIZE_MALL_ITEM;
			
            if(pageInfo.CacheIds != null)
                UpdateSinglePage(iPageIndex, pageInfo, ref listNoCached);
        }

        // All ids not yet cached across the three pages go out in a single query. Their slots are
        // filled later by OnRecvMallsInfo.
        if(listNoCached.Count > 0)
        {
            CommonDataCache.GetMallInstance().Send_QueryDetailDataByIdsMsg( listNoCached, true);
        }

        UpdatePageShow();

    }
    // 根据已经更换的， 刷新grid
    void UpdateSinglePage(int iPageIndex, CommonDataPageIds pPageInfo, ref List<long> listNoCached )
    {
        if(pPageInfo == null)
            return ;

        int				nListIndex = -1;
	
        if( m_lstUISmallPage.Count < 1 )
            return ;

        int iLowerPage = m_lstUISmallPage[0].GetPageIndex();
        nListIndex = iPageIndex - iLowerPage;
		
        if( nListIndex < 0 || nListIndex >= m_lstUISmallPage.Count)
            return ;
		
        UIMallSmallPageLimit uiPage = m_lstUISmallPage[nListIndex];
        CommonDataCache commonCache	 = CommonDataCache.GetMallInstance();

        for( int i = 0; i < Constants.PAGE_SIZE_MALL_ITEM; ++i )
        {
            // A view with fewer slots than the page size skips the extra ids, which is possible
            // when item clones failed.
            if( i >= uiPage.MallItemList.Count )
                continue ;
			
            UIMallItemLimit uiItem = uiPage.MallItemList[i];
            long id = 0;
            // A short id list leaves the remaining slots with id 0, so those slots are cleared.
            if((pPageInfo.CacheIds != null) && (pPageInfo.CacheIds.Count > i))
            {
                id = pPageInfo.CacheIds[i];
            }

            if(0 == id)
            {
                uiItem.ClearToInit( true );
                continue;
            }

            MallItem pDataItem = commonCache.GetMallItemData(id);
            if( null == pDataItem )
            {
                uiItem.ClearToInit(false);
				uiItem.SetWaitItemId(id);

                if( null != listNoCached )
                {
                    listNoCached.Add(id);
                }

                continue ;
            }
			
			uiItem.SetMallItem(pDataItem);            
        }
		
        // The spinner is hidden even when some slots still wait for details.
        uiPage.ShowLoading(false);
    }

    /// <summary>
    /// Builds the three page views only once and only when all three templates exist. Each view is
    /// a clone of the page template under the grid, holding PAGE_SIZE_MALL_ITEM clones of the item
    /// template named MallItem00, MallItem01 and so on. A clone that fails is skipped.
    /// </summary>
    void InitGrid()
    {
        if( m_lstUISmallPage.Count > 0 )
            return ;

        if( null == m_PageItemObj || null == m_pageGridgo || null == m_SmallItemObj )
            return ;
			
        for( int i = 0; i < 3; ++i )
        {
            GameObject pageGO = NGUITools.AddCloneChild(m_pageGridgo, m_PageItemObj);
			
            if(null == pageGO)
                continue;
			
            pageGO.SetActive(true);
            UIMallSmallPageLimit pageItem = new UIMallSmallPageLimit(pageGO);
            m_lstUISmallPage.Add(pageItem);
            UIGrid uiGrid = pageItem.GetGrid();
            GameObject gridObj = null != uiGrid ? uiGrid.gameObject : pageGO;
			
            GameObject pDebugObj; 
            for( int j = 0; j < Constants.PAGE_SIZE_MALL_ITEM; j++ )
            {
                pDebugObj = NGUITools.AddCloneChild(gridObj, m_SmallItemObj);
                if( null == pDebugObj )
                    continue;
				
                pDebugObj.SetActive(true);
                pDebugObj.name = "MallItem" + j.ToString("D2");

				UIMallItemLimit uiItem = new UIMallItemLimit();
				uiItem.InitObj( pDebugObj );

                // Names the page by its index so that grid sorting follows page order. The call
                // repeats for each slot with the same index.
                pageItem.SetPageIndexNameForGridSort(i);
                pageItem.MallItemList.Add( uiItem );
            }
			
            if( null != uiGrid )
                uiGrid.Reposition();
        }
        
        if( null != m_UIMallItemGrid)
        {
            m_UIMallItemGrid.Reposition();
            m_TabCtrl.RefreshChild();
        }
        // Other listeners are told that the grid objects now exist and its position can be reset.
        EventMgr.Instance.PushEvent( EEventType.Mall_ResetGridPos, null );
    }
	
    /// <summary>
    /// Updates only while the mall usage is BUY. The badge object is hidden at a count of 0 and
    /// shown above 0, and the label is set in both cases.
    /// </summary>
    void UpdateShoppingCartCount(object obj)
    {
        if(null == m_ShopCartCountLabel || null == m_objShopCartCount)
            return ;

        if (Mall.Instance.GetShopUsage() != (int)ShopUsage.BUY)
            return ;
		
        int iCount = ShoppingCart.Instance.ShoppingCartCount;
        if(iCount > 0 )
            m_objShopCartCount.SetActive(true);
        else 
            m_objShopCartCount.SetActive(false);
		
        m_ShopCartCountLabel.text = iCount.ToString();
    }
	
	//是否显示正在加载形象
    public void VisiableLoadAsset(bool bVisiable) 
    {
        if(m_objLoadAssetGroup != null)
            m_objLoadAssetGroup.SetActive(bVisiable);

        if(!bVisiable)
        {
            if(null != m_LoadAssetLabel)
            {
                m_LoadAssetLabel.text = string.Empty;
            }
            m_bVisableLoadAsset = false;
            m_fVisableLoadAssetTimeOut = 0.0f;
        }
        else
        {
            m_bVisableLoadAsset = true;
            m_fVisableLoadAssetTimeOut = Time.realtimeSinceStartup;
        }
    }
	
    /// <summary>
    /// Returns the first slot with the given item id across the three views, or null when that item
    /// is not on a currently loaded page.
    /// </summary>
    UIMallItemLimit GetUIMallItemFromSmallPage(int nID)
    {
        int iCount = m_lstUISmallPage.Count;

        for( int i = 0; i < iCount; ++ i)
        {
            UIMallSmallPageLimit pSmallPage = m_lstUISmallPage[i];
            UIMallItemLimit pMallItem = pSmallPage.GetUIMallItem(nID);
            if(null != pMallItem)
            {
                return pMallItem;
            }
        }
        
        return null;

    }
	
    /// <summary>
    /// Clones the selected slot's icon and icon background under the fly parent at the same world
    /// position and scale. Both clones tween to the cart button and shrink toward zero, and are
    /// destroyed when the move ends. Nothing flies when the selected item is not on a loaded page.
    /// </summary>
    void FlyShoppingCart(object obj)
		
    {
        UIMallItemLimit uiMallItem = null;

        if(LimitBuyMgr.Instance.GetSelectedMallItem() == null)
            return;

        if(null == m_objShopCartCount)
        {
            return ;
        }
        uiMallItem = GetUIMallItemFromSmallPage(LimitBuyMgr.Instance.GetSelectedMallItem().ItemId);
        if(uiMallItem == null)
            return;
        
        if(null == m_FlyParent)
        {
            return ;
        }

        if(uiMallItem.IconObj == null)
            return;

        GameObject flyObject = Object.Instantiate(uiMallItem.IconObj) as GameObject;
        GameObject flyObjectBack = Object.Instantiate(uiMallItem.IconBack) as GameObject;

        if(null == flyObject || null == flyObjectBack)
        {
            return;
        }
        flyObjectBack.transform.parent = m_FlyParent.transform;
        flyObjectBack.transform.position = uiMallItem.IconBack.transform.position;
        flyObjectBack.transform.localScale = uiMallItem.IconBack.transform.localScale;

        flyObject.transform.parent = m_FlyParent.transform;
        flyObject.transform.position = uiMallItem.IconObj.transform.position;
        flyObject.transform.localScale = uiMallItem.IconObj.transform.localScale;



        float fDistance = CommonHeader.Dis(flyObject.transform.localPosition, m_objShopCartParent.transform.localPosition);
        // Flight time grows with distance. A distance of 512 gives 512*0.8/1024 = 0.4 s.
        float fTimer = (fDistance * 0.8f) / 1024.0f;//飞行的时间
        //实现飞行效果
        TweenPosition.Begin( flyObject, fTimer, m_objShopCartParent.transform.localPosition, false );
        // The scale tween lasts twice the move time, but Destroy runs at the move time, so the
        // clone is removed before its shrink completes.
        TweenScale.Begin( flyObject, fTimer * 2, Vector3.zero, false ); 
        Object.Destroy(flyObject, fTimer);

        //实现飞行效果
        TweenPosition.Begin(flyObjectBack, fTimer, m_objShopCartParent.transform.localPosition, false);
        TweenScale.Begin(flyObjectBack, fTimer * 2, Vector3.zero, false);
        Object.Destroy(flyObjectBack, fTimer);
    }
	
    /// <summary>
    /// A given item is first passed to the manager as the new selection. The manager's selection is
    /// then read back, the previous highlight and its detail popup are hidden, and the new item's
    /// slot is highlighted if it is on a loaded page.
    /// </summary>
    void UpdateSelectItem(object obj)
    {
        MallItem item = null;
        
        if(obj != null)
        {
            item = (MallItem)obj;
            if(item != null)
                LimitBuyMgr.Instance.OnSelectItem(item);
        }

        MallItem selectItem = LimitBuyMgr.Instance.GetSelectedMallItem();

        HideLastSelectMallItem();

        if(selectItem == null)
            return;

        UIMallItemLimit uiMallItem = GetUIMallItemFromSmallPage(selectItem.ItemId);
        if(uiMallItem == null)
            return;

        uiMallItem.SelecetedThisItem(true);
        m_LastSelectMallItem = uiMallItem;
    }

    /// <summary>
    /// Paging path for snap paging, used only while the centre-on-child is active. Otherwise it
    /// does the same work as OnListSpringFinished.
    /// </summary>
    void OnPageMoveFinished(object obj)
    {
        if(null == m_UICenterChild || !(m_UICenterChild.isActiveAndEnabled))
            return ;

        UpdatePageShow();
            
        if(null == m_UIMallItemGrid)
            return;
            
        if(m_lstUISmallPage.Count < 1 || m_lstUISmallPage.Count >= m_iLastTotalPage)
            return ;
            
        Vector3 TempDelta = Vector3.zero;
        OnListPanelMove(ref TempDelta, 0);          
        UpdateGrid(false);
    }

    /// <summary>
    /// Unhighlights the previous slot. ShowMallItemDetail hides the popup only if it currently
    /// shows that slot's item.
    /// </summary>
    void HideLastSelectMallItem()
    {
        if(m_LastSelectMallItem == null)
        {
            return;
        }
        m_LastSelectMallItem.SelecetedThisItem(false);
        ShowMallItemDetail(false, m_LastSelectMallItem.GetMallItem());
    }

    /// <summary>
    /// When showing, the popup is activated, scaled up over 0.2 s and filled. If it is already
    /// active the call returns early, so its contents do not switch to another item. When hiding,
    /// it shrinks to zero only if it shows this exact item, and the finish handler then deactivates
    /// it.
    /// </summary>
    void ShowMallItemDetail(bool bShow, MallItem pItem)
    {
        if(null == m_objItemDetail || null == pItem) 
            return ;
		
        if (bShow)
        {
            if (m_objItemDetail.activeSelf)
                return ;

            m_objItemDetail.SetActive(true);
            TweenScale.Begin( m_objItemDetail, 0.2f, Vector3.one, OnShowMallItemDetailFinished, true, false );
			
            if(null != m_UIMallItemDetail)
                m_UIMallItemDetail.SetDetailInfo(pItem);
        }
        else if(null != m_UIMallItemDetail && m_UIMallItemDetail.GetMallItem() == pItem)
        {
            TweenScale.Begin( m_objItemDetail, 0.2f, Vector3.zero, OnShowMallItemDetailFinished, false, false );
        }
    }
	
    /// <summary>
    /// Reads the show flag from the tween's user parameter. On show it forces the scale to exactly
    /// one. The object stays active only when the flag is true.
    /// </summary>
    public void OnShowMallItemDetailFinished(UITweener tween)
    {
        if(null == m_objItemDetail || null == tween || null == tween.mUserParam)
            return ;
		
        bool bShow = (bool)tween.mUserParam;
        if(bShow)
        {
            m_objItemDetail.transform.localScale = Vector3.one;
        }
		
        m_objItemDetail.SetActive(bShow);
    }

    //响应界面的button
    public void OnSelectItem(MonoToScriptBase MonoParam)
    {
        MallItem item = MonoParam.GetProgramParam1() as MallItem;
        if (item != null)
        {
            UpdateSelectItem(item);
        }
        return ;
    }

    //响应界面的button
    public void ShowDetailPanel(MonoToScriptBase MonoParam)
    {
        if (null == MonoParam.GetProgramParam1())
            return;

        MallItem item = MonoParam.GetProgramParam1() as MallItem;

        if (item != null)
        {
            ShowMallItemDetail(true, item);
        }

        return ;
    }
    //响应界面的button
    public void HideDetailPanel(MonoToScriptBase MonoParam)
    {
        if (null != MonoParam.GetProgramParam1())
        {
            MallItem item = MonoParam.GetProgramParam1() as MallItem;
            if (item != null)
            {
                ShowMallItemDetail(false, item);
            }
        }

        return ;
    }

    /// <summary>
    /// The highlight is hidden before the views are destroyed. The emptied list makes the next
    /// UpdateGrid rebuild the views.
    /// </summary>
    void ClearGrid()
    {
        HideLastSelectMallItem();
        for( int i = 0, j = m_lstUISmallPage.Count; i < j; ++i )
        {
            UIMallSmallPageLimit pageItem = m_lstUISmallPage[i];
            pageItem.Destroy();
        }
        m_lstUISmallPage.Clear();
    }

    /// <summary>
    /// The icon changes only while the sex button is active. A mall sex of 0 shows the female icon,
    /// and any other value shows the male icon.
    /// </summary>
    void UpdateSex(object obj)
    {
        if (m_SexBtn == null)
            return;

        if (m_SexBtn.active)
        {
            if (LimitBuyMgr.Instance.GetMallSex() == 0)
            {
                if (m_SexSprite != null)
                {
                    m_SexSprite.spriteName = "Common-FemaleIcon";
                }  
            }
            else
            {
                if (m_SexSprite != null)
                {
                    m_SexSprite.spriteName = "Common-MaleIcon";
                } 		
            }
        }
    }

    /// <summary>
    /// The parameter must be a List&lt;AvatarItemInfo&gt;, or the cast throws. The list is passed
    /// on to the manager unchanged.
    /// </summary>
    void StroeAvatarInfos(System.Object param)
    {
        if(param == null)
            return;

        List<AvatarItemInfo> itemInfoList = (List<AvatarItemInfo>)param;

        LimitBuyMgr.Instance.AddAvatar(itemInfoList);
    }
}
