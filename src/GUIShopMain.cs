/*
 * Drives the mall screen: it binds scene objects once the UI loads, subscribes to EventMgr mall
 * events and MonoToScript calls, and releases both when the screen is destroyed. Category
 * navigation has three tiers. Lv1 tabs follow Mall's Lv1 type, a chosen Lv2 button is cloned and
 * slid into place, and OnFinished then moves the matching Lv3 buttons into the visible grid. Items
 * appear through a window of three recycled pages: scrolling renumbers them, UpdateGrid fills them
 * from CommonDataCache, and ids not yet cached are queried and filled later by OnRecvPageData and
 * OnRecvMallsInfo. Mall.Instance holds the shared state (shop usage, categories, sex, selection),
 * and Update polls the one-key-buy button and the avatar download overlay.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using IxbeLix;

public class GUIShopMain : GUIBase
{
    /// <summary>
    /// Holds the UI references and property setters bound from m_UIObject in OnInitMainUI; sort
    /// entry visibility, the buy button state and the refresh label are all written through it.
    /// </summary>
    private MallMainUIData m_UIData = new MallMainUIData();

    //点击爱心弹出的界面
    private GameObject m_objItemDetail;
    private UIMallItemDetail m_UIMallItemDetail = new UIMallItemDetail();

    //分类标签
    private UIGrid m_MallItemCategoryLv3Grid;
    private GameObject m_MallItemLv3SelectedAnim;
    //排序
    private GameObject m_objSortGrid;
    /// <summary>
    /// Baseline sort background Y scale and sort grid Y position for the full seven-entry list;
    /// ShowStyle computes each layout from these instead of from the current values, so repeated
    /// opens do not compound.
    /// </summary>
    private float m_fSortBackScaleY;
    private float m_fSortGridPosY;

    //切换性别按钮
    private UISprite m_SexSprite;
    private UILabel m_SexLabel;
    private GameObject m_SexBtn;

    private GameObject m_objBindDiamond;
    private GameObject m_objScore;
    private GameObject m_objDiamond;
    private GameObject m_objGold;

    private GameObject m_FlyParent;

    private GameObject m_objUIMallItem;
    private GameObject m_objUIMallItemParent;
    //滚动区
    private UIDraggablePanel m_MallPageDragPanel;
    private UIPanel m_MallPagePanel;
    private UIGrid m_UIMallItemGrid;
    private UICenterOnChild m_UICenterChild;
    private UITabCrtl m_TabCtrl;
    //模特
    private PlayerRotationSliderEvent m_RotaScript;
    private UILabel m_SortLable;

    private GameObject m_objPlayerParent;

    /// <summary>
    /// Window of three reusable page objects ordered by page index, element 0 holding the lowest;
    /// scrolling rotates and renumbers these elements instead of creating pages.
    /// </summary>
    private List<UIMallSmallPage> m_lstUISmallPage = new List<UIMallSmallPage>();
    private GameObject m_objSmallPageCopy;
    //快速播放
    private GameObject m_objFar;

    /// <summary>
    /// Item whose highlight is on, kept so the highlight can be cleared before another item is
    /// marked.
    /// </summary>
    private UIMallItem m_LastSelectMallItem;

    /// <summary>
    /// Whether the sort list is open; UpdateStype flips it and ShowStyle stores the value it is
    /// given.
    /// </summary>
    private bool m_bShowStype;

    //页标签
    private UILabel m_PageInfoLabel;

    private Vector3 m_DetailUpShowPos;
    private Vector3 m_DetailDownShowPos;

    private GameObject m_objShoppingCartBtn;
    private GameObject m_objDonateBtn;
    private GameObject m_objVipBtn;

    private GameObject m_objWardrobe;
    private GameObject m_objSort;

    private GameObject m_objInstructionBtn;
    private GameObject m_objBindMailBtn;
    private GameObject m_objOrderInfoBtn;
    private GameObject m_objShopCartCount;
    private GameObject m_objRechargeBtn;
    private UILabel m_ShopCartCountLabel;

    private GameObject m_PlayerInfo; // 赠送界面
    private UILabel m_PlayerName; // 赠送界面
    private UITexture m_playerHead; // 赠送界面
    private UserHeadIconWidget m_headIconWidget; // 赠送界面

    //载入配饰
    private GameObject m_objLoadAssetGroup;
    private UILabel m_LoadAssetLabel;
    private bool m_bVisableLoadAsset;
    /// <summary>
    /// realtimeSinceStartup when the download overlay was shown, or 0 while hidden; Update measures
    /// the timeout from this stamp.
    /// </summary>
    private float m_fVisableLoadAssetTimeOut;
    /// <summary>
    /// Seconds the download overlay may stay up; OnInitMainUI replaces the default with the client
    /// configuration value when present.
    /// </summary>
    private float AVATAR_TIME_OUT = 8f;	// 下载配饰超时时间

    //商城第二类型
    private GameObject m_objSelectLv2Pos;
    private GameObject m_objSelectLv2Parent;
    private GameObject m_objLv2Group;
    /// <summary>
    /// Copy of the chosen Lv2 button shown at Lv2Pos; while it is set, UpdateLv2 ignores further
    /// Lv2 events.
    /// </summary>
    private GameObject m_objLv2TpyeClone;
    private GameObject m_ojReturn;

    //商城服父
    private GameObject[] m_Lv1Group = new GameObject[8];
    /// <summary>
    /// Category button arrays are indexed by type value, so some slots stay null where no button is
    /// assigned to that value.
    /// </summary>
    private GameObject[] m_Lv2Group = new GameObject[6];
    private GameObject[] m_Lv3Group = new GameObject[17];
    private UITabCrtl m_Lv1GroupTab;

    private GameObject m_objOneKeyBuy;
    private GameObject m_objVisbleShop;

    /// <summary>
    /// Page total last used for the scroll bounds and the page label; 0 until the current
    /// category's total is known.
    /// </summary>
    private int m_iLastTotalPage = 0;

    private int m_FreshCountDown = 0;
    private float m_fFreshScoreStartTime = 0;

    //商品布局初始化位置
    private Vector3 m_PagePanelInitPos;
    //商品布局初始窗口大小
    private Vector4 m_PagePanelClip;
    /// <summary>
    /// Lv3 panel position and clip as loaded, restored by OnFinished so each new Lv2 choice starts
    /// at the first Lv3 button.
    /// </summary>
    private Vector3 m_Lv3PanelInitPos;
    private Vector4 m_Lv3PanelClip;
    // 是否是点击商城的礼包页签
    private bool m_IsGift;

    #region 基础方法
    /// <summary>
    /// 商城主菜单UI初始界面，加载UI后被调用
    /// </summary>
    public override void OnInitMainUI()
    {
        //基础UI
        if (null == m_UIObject)
        {
            // Without the loaded root no objects are bound and no events or script functions are
            // registered for this screen.
            return;
        }
        //赋值数据
        m_UIData.Init(m_UIObject);

        // With the page total at zero, OnListPanelMove does no recycling, since three pages
        // already count as covering zero, until a real total is learned.
        m_iLastTotalPage = 0;
        Wardrobe.Instance.CheckOverdue();

        //挑选物件详细
        GameObject obj = null;
        m_objVisbleShop = GameObject.Find(m_strUIRoot);
        // The detail helper binds by path string, and m_objItemDetail below finds the same
        // DetailInfo node as a GameObject for activation and tweens.
        m_UIMallItemDetail.Init(m_strUIRoot + "/Main/ItemSlot/DetailInfo");
        m_FlyParent = GameObject.Find(m_strUIRoot + "/Main/ItemSlot/FlyParent");
        m_objItemDetail = GameObject.Find(m_strUIRoot + "/Main/ItemSlot/DetailInfo");
        m_objUIMallItem = GameObject.Find(m_strUIRoot + "/Main/ItemSlot/Pannel/ItemCopy");
        m_objUIMallItemParent = GameObject.Find(m_strUIRoot + "/Main/ItemSlot/Pannel/Grid");
        m_MallPageDragPanel = NGUITools.FindChildComponent<UIDraggablePanel>(m_UIObject, "Main/ItemSlot/Pannel");
        m_MallPagePanel = NGUITools.FindChildComponent<UIPanel>(m_UIObject, "Main/ItemSlot/Pannel");
        m_objPlayerParent = GameObject.Find(m_strUIRoot + "/PlayerInfo/PlayerBack/PlayerPos");
        m_objSmallPageCopy = GameObject.Find(m_strUIRoot + "/Main/ItemSlot/Pannel/ItemPage");

        m_objFar = GameObject.Find(m_strUIRoot + "/Far");

        // Baselines are captured only when these objects exist; otherwise they stay 0.
        if (null != m_UIData.sortBack)
        {
            Vector3 sortback = m_UIData.sortBack.transform.localScale;
            m_fSortBackScaleY = sortback.y;
        }
        if (null != m_UIData.m_sortGrid)
        {
            Vector3 vSortGrid = m_UIData.m_sortGrid.transform.localPosition;
            m_fSortGridPosY = vSortGrid.y;
        }
        m_objSortGrid=GameObject.Find(m_strUIRoot + "/Main/BottomButton/SortArea/SortGrid");

        m_objShoppingCartBtn = GameObject.Find(m_strUIRoot + "/Main/BottomButton/BuyButton");
        m_objDonateBtn = GameObject.Find(m_strUIRoot + "/Main/BottomButton/DonateButton");
        m_objInstructionBtn = GameObject.Find(m_strUIRoot + "/Main/BottomButton/InstructionButton");
        m_objBindMailBtn = GameObject.Find(m_strUIRoot + "/Main/BottomButton/MailButton");
        m_objOrderInfoBtn = GameObject.Find(m_strUIRoot + "/Main/BottomButton/OrderInfo");
        m_objShopCartCount = GameObject.Find(m_strUIRoot + "/Main/BottomButton/BuyButton/NumBack");
        m_objRechargeBtn = GameObject.Find(m_strUIRoot + "/Main/BottomButton/RechargeButton");
        m_objSort = GameObject.Find(m_strUIRoot + "/Main/BottomButton/SortArea/SortButton");
        m_objOneKeyBuy = GameObject.Find(m_strUIRoot + "/PlayerInfo/LeftButton/BuyConsumeButton");
        m_objVipBtn = GameObject.Find(m_strUIRoot + "/Main/BottomButton/OpenVIPButton");
        m_objWardrobe = GameObject.Find(m_strUIRoot + "/Main/BottomButton/WardrobeButton");

        m_PlayerInfo = GameObject.Find(m_strUIRoot + "/Main/PlayerInfoDonate");
        m_objLoadAssetGroup = GameObject.Find(m_strUIRoot + "/PlayerInfo/PlayerBack/Loading");
        obj = GameObject.Find(m_strUIRoot + "/PlayerInfo/Loading/Label");
        if (null != obj)
        {
            m_LoadAssetLabel = obj.GetComponent<UILabel>();
        }

        obj = GameObject.Find(m_strUIRoot + "/Main/PlayerInfoDonate/Name");
        if (obj != null)
        {
            m_PlayerName = obj.GetComponent<UILabel>();
        }

        obj = GameObject.Find(m_strUIRoot + "/Main/PlayerInfoDonate/Photo");
        if (obj != null)
        {
            m_playerHead = obj.GetComponent<UITexture>();
        }

        // The donate recipient panel, the page template, the detail popup and the item template
        // all start hidden; the templates are cloned by InitGrid, so only their clones appear.
        if (null != m_PlayerInfo)
        {
            m_PlayerInfo.SetActive(false);
        }

        if (null != m_objSmallPageCopy)
        {
            m_objSmallPageCopy.SetActive(false);
        }
        if (null != m_objItemDetail)
        {
            m_objItemDetail.SetActive(false);
        }
        if (null != m_objUIMallItemParent)
        {
            m_UIMallItemGrid = m_objUIMallItemParent.GetComponent<UIGrid>();
            m_UICenterChild = m_objUIMallItemParent.GetComponent<UICenterOnChild>();
            m_TabCtrl = m_objUIMallItemParent.GetComponent<UITabCrtl>();
        }
        if (null != m_objUIMallItem)
        {
            m_objUIMallItem.SetActive(false);
        }

        //分类标签
        obj = GameObject.Find(m_strUIRoot + "/Main/ShopType/Lv3/Grid");
        if (null != obj)
        {
            m_MallItemCategoryLv3Grid = obj.GetComponent<UIGrid>();
        }
        m_MallItemLv3SelectedAnim = GameObject.Find(m_strUIRoot + "/Main/ShopType/Lv3/Grid/SelectedAnim");

        //切换性别按钮
        m_SexBtn = GameObject.Find(m_strUIRoot + "/PlayerInfo/LeftButton/SexButton");
        obj = GameObject.Find(m_strUIRoot + "/PlayerInfo/LeftButton/SexButton/Sprite");
        if (null != obj)
        {
            m_SexSprite = obj.GetComponent<UISprite>();
        }
        obj = GameObject.Find(m_strUIRoot + "/PlayerInfo/LeftButton/SexButton/Label");
        if (null != obj)
        {
            m_SexLabel = obj.GetComponent<UILabel>();
        }

        //模特
        obj = GameObject.Find(m_strUIRoot + "/PlayerInfo/PlayerBack/BGP/Back");
        if (null != obj)
        {
            m_RotaScript = obj.GetComponent<PlayerRotationSliderEvent>();
        }

        //页标签
        obj = GameObject.Find(m_strUIRoot + "/Main/PageInfo/PageInfo");
        if (null != obj)
        {
            m_PageInfoLabel = obj.GetComponent<UILabel>();
            if (null != m_PageInfoLabel)
            {
                m_PageInfoLabel.text = string.Empty;
            }
        }

        obj = GameObject.Find(m_strUIRoot + "/Main/ItemSlot/DetailUp");
        if (null != obj)
        {
            m_DetailUpShowPos = obj.transform.localPosition;
        }

        //底部菜单栏
        obj = GameObject.Find(m_strUIRoot + "/Main/ItemSlot/DetailDown");
        if (null != obj)
        {
            m_DetailDownShowPos = obj.transform.localPosition;
        }

        obj = GameObject.Find(m_strUIRoot + "/Main/BottomButton/BuyButton/NumBack/Label");
        if (null != obj)
        {
            m_ShopCartCountLabel = obj.GetComponent<UILabel>();
        }

        m_objBindDiamond = GameObject.Find(m_strUIRoot + "/Main/MoneyArea/BindDiamand");
        m_objScore = GameObject.Find(m_strUIRoot + "/Main/MoneyArea/Score");
        m_objDiamond = GameObject.Find(m_strUIRoot + "/Main/MoneyArea/Diamand");
        m_objGold = GameObject.Find(m_strUIRoot + "/Main/MoneyArea/Gold");

        //添加drap/press事件
        if (null != m_MallPageDragPanel)
        {
            // Bounds are set by hand because only three pages exist as real children; UpdateGrid
            // and OnRecvPageData compute virtual bounds for the full page count, and the spring
            // and move callbacks drive page recycling.
            m_MallPageDragPanel.SetBoundsCalcManual(true);
            m_MallPageDragPanel.onSpringFinished = OnListSpringFinished;
            m_MallPageDragPanel.onPanelMove = OnListPanelMove;
        }

        if (null != m_UIMallItemGrid)
        {
            m_UIMallItemGrid.SetChildAlwaysShowInView(true);
        }

        // Initial page panel position and clip are saved so a forced UpdateGrid can scroll back to
        // the first page by restoring both together.
        if (null != m_MallPagePanel)
        {
            m_PagePanelInitPos = m_MallPagePanel.transform.localPosition;
            m_PagePanelClip = m_MallPagePanel.clipRange;
        }

        if (null != m_UIData.Lv3Panel)
        {
            m_Lv3PanelInitPos = m_UIData.Lv3Panel.transform.localPosition;
            m_Lv3PanelClip = m_UIData.Lv3Panel.clipRange;
        }

        //事件注册
        EventMgr.Instance.RegisterEvent(EEventType.Mall_UpdateScoreMall, UpdateScoreMall);
        // Each of the 22 EventMgr subscriptions below has a matching UnRegisterEvent in
        // OnDestroyUI, so a new subscription needs its removal added there as well.
        EventMgr.Instance.RegisterEvent(EEventType.Mall_ShowStyle, ShowStyle);
        EventMgr.Instance.RegisterEvent(EEventType.Mall_UpdateStyle, UpdateStype);
        EventMgr.Instance.RegisterEvent(EEventType.Mall_UpdateStyleLabel, SelectLv3);
        EventMgr.Instance.RegisterEvent(EEventType.Mall_UpdateSex, UpdateSex);
        EventMgr.Instance.RegisterEvent(EEventType.Mall_UpdateSelect, UpdateSelectItem);
        EventMgr.Instance.RegisterEvent(EEventType.Mall_UpdatePlayer, UpdateShopPlayer);
        EventMgr.Instance.RegisterEvent(EEventType.Mall_UpdateLv1, UpdateLv1);
        EventMgr.Instance.RegisterEvent(EEventType.Mall_UpdateLv2, UpdateLv2);
        EventMgr.Instance.RegisterEvent(EEventType.Mall_UpdateLv3, UpdateLv3);
        EventMgr.Instance.RegisterEvent(EEventType.Mall_UpdateGrid, UpdateGrid);
        EventMgr.Instance.RegisterEvent(EEventType.Mall_RecvPageData, OnRecvPageData);
        EventMgr.Instance.RegisterEvent(EEventType.Mall_MallsInfo, OnRecvMallsInfo);
        EventMgr.Instance.RegisterEvent(EEventType.Mall_ResetGridPos, ResetGridPos);
        EventMgr.Instance.RegisterEvent(EEventType.Mall_MovePageFinished, OnPageMoveFinished);
        EventMgr.Instance.RegisterEvent(EEventType.Mall_UpdateUseBtn, UpdateUseBtn);
        EventMgr.Instance.RegisterEvent(EEventType.Mall_FlyShoppingCart, FlyShoppingCart);
        EventMgr.Instance.RegisterEvent(EEventType.Mall_UpdateShoppingCartCount, UpdateShoppingCartCount);
        EventMgr.Instance.RegisterEvent(EEventType.Mall_UpdateBuyButton3State, OnShopTypeIsShopingUpdateBuyButton);
        EventMgr.Instance.RegisterEvent(EEventType.Item_Store, StroeAvatarInfos);
        EventMgr.Instance.RegisterEvent(EEventType.UpdateSystemSwitch, CheckSystemSwitch);
        EventMgr.Instance.RegisterEvent(EEventType.Mall_RefreshDes, OnReceiveActivityDes);
        // MonoToScript dispatches item selection, detail show and hide, and the page arrows to
        // this instance by these names; OnDestroyUI unregisters the same five.
        MonoToScript.GetInstance().RegisterFunction("GUIShopMain::OnSelectItem", OnSelectItem);
        MonoToScript.GetInstance().RegisterFunction("GUIShopMain::ShowDetailPanel", ShowDetailPanel);
        MonoToScript.GetInstance().RegisterFunction("GUIShopMain::HideDetailPanel", HideDetailPanel);
        MonoToScript.GetInstance().RegisterFunction("GUIShopMain::OnRoomLeftBtn", OnRoomLeftBtn);
        MonoToScript.GetInstance().RegisterFunction("GUIShopMain::OnRoomRightBtn", OnRoomRightBtn);

        // The 8-second default download timeout gives way to AvatarDownloadTimeout whenever the
        // client configuration has a TimeSetting.
        ClientCfg pCfg = GlobalScriptInstanceMgr.Instance._DataLoader.GetClientCfg();
        if (pCfg != null && pCfg.TimeSetting != null)
        {
            AVATAR_TIME_OUT = pCfg.TimeSetting.AvatarDownloadTimeout;
        }

        obj = GameObject.Find(m_strUIRoot + "/Main/BottomButton/SortArea/SortButton/Label");
        if (null != obj)
        {
            m_SortLable = obj.GetComponent<UILabel>();
        }

        //UIcenter
        m_objSelectLv2Pos = GameObject.Find(m_strUIRoot + "/Main/ShopType/Lv2Pos");
        m_objSelectLv2Parent = GameObject.Find(m_strUIRoot + "/Main/ShopType");
        m_objLv2Group = GameObject.Find(m_strUIRoot + "/Main/ShopType/Lv2Buttons/Pannel/Grid");
        m_ojReturn = GameObject.Find(m_strUIRoot + "/Main/ShopType/Lv2Buttons/RButton");
        if (null != m_ojReturn)
        {
            m_ojReturn.SetActive(false);
        }

        //m_Lv1
        obj = GameObject.Find(m_strUIRoot + "/Main/ShopType/Lv1Buttons");
        if (null != obj)
        {
            m_Lv1GroupTab = obj.GetComponent<UITabCrtl>();
        }
        // Slots are indexed by Lv1 type value, which UpdateLv1 uses directly: Button1 sits in slot
        // 7 while slots 1 and 6 stay null, so types 1 and 6 make UpdateLv1 return without clicking
        // a tab.
        m_Lv1Group[0] = GameObject.Find(m_strUIRoot + "/Main/ShopType/Lv1Buttons/Button0");
        m_Lv1Group[7] = GameObject.Find(m_strUIRoot + "/Main/ShopType/Lv1Buttons/Button1");
        m_Lv1Group[2] = GameObject.Find(m_strUIRoot + "/Main/ShopType/Lv1Buttons/Button2");
        m_Lv1Group[3] = GameObject.Find(m_strUIRoot + "/Main/ShopType/Lv1Buttons/Button3");
        m_Lv1Group[4] = GameObject.Find(m_strUIRoot + "/Main/ShopType/Lv1Buttons/Button4");
        m_Lv1Group[5] = GameObject.Find(m_strUIRoot + "/Main/ShopType/Lv1Buttons/Button5");

        //m_Lv2
        m_Lv2Group[1] = GameObject.Find(m_strUIRoot + "/Main/ShopType/Lv2Buttons/Pannel/Grid/Button0");
        // Lv2 slots start at 1 for Button0; slots 0 and 5 stay null, and UpdateLv2 rejects type 0
        // and anything past the array.
        m_Lv2Group[2] = GameObject.Find(m_strUIRoot + "/Main/ShopType/Lv2Buttons/Pannel/Grid/Button1");
        m_Lv2Group[3] = GameObject.Find(m_strUIRoot + "/Main/ShopType/Lv2Buttons/Pannel/Grid/Button2");
        m_Lv2Group[4] = GameObject.Find(m_strUIRoot + "/Main/ShopType/Lv2Buttons/Pannel/Grid/Button3");

        //m_Lv3
        m_Lv3Group[0] = m_UIData.mLv3Button0;
        // Lv3 slots are indexed by the integer value of EThirdCategory, which OnFinished uses to
        // choose the buttons that move into the visible grid.
        m_Lv3Group[1] = m_UIData.mLv3Button1;
        m_Lv3Group[2] = m_UIData.mLv3Button2;
        m_Lv3Group[3] = m_UIData.mLv3Button3;
        m_Lv3Group[4] = m_UIData.mLv3Button4;
        m_Lv3Group[5] = m_UIData.mLv3Button5;
        m_Lv3Group[6] = m_UIData.mLv3Button6;
        m_Lv3Group[7] = m_UIData.mLv3Button7;
        m_Lv3Group[8] = m_UIData.mLv3Button8;
        m_Lv3Group[9] = m_UIData.mLv3Button9;
        m_Lv3Group[10] = m_UIData.mLv3Button10;
        m_Lv3Group[11] = m_UIData.mLv3Button11;
        m_Lv3Group[12] = m_UIData.mLv3Button12;
        m_Lv3Group[13] = m_UIData.mLv3Button13;
        m_Lv3Group[14] = m_UIData.mLv3Button14;
        m_Lv3Group[15] = m_UIData.mLv3Button15;
        m_Lv3Group[16] = m_UIData.mLv3Button16;

        if (null != m_Lv1GroupTab)
        {
            m_Lv1GroupTab.DisableByName("Button4", true);
        }
        // Initial state is applied in order: hide one-key buy, park every Lv3 button, copy the
        // current sort label, refresh the cart badge, hide the download overlay, lay out the money
        // area for the current Lv1 type and close the sort list.
        VisiableOneKeyBuy = false;
        ResetLv3();

        SelectLv3(0);
        UpdateShoppingCartCount(0);

        VisiableLoadAsset(false);

        UpdateScoreMall(null);

        ShowStyle(false);

        // The sex switch is shown only in Shopping usage; UpdateSex later reads the button's
        // active state to skip other usages.
        if (null != m_SexBtn)
        {
            m_SexBtn.SetActive(Mall.Instance.GetShopUsage() == EShopUsage.Shopping);
        }

        if (Mall.Instance.GetShopUsage() != EShopUsage.Shopping && null != m_objShopCartCount)
        {
            m_objShopCartCount.SetActive(false);
        }

        if (Mall.Instance.GetShopUsage() == EShopUsage.Donate)
        {
            if (null != m_Lv1Group[4])
            {
                m_Lv1Group[4].SetActive(false);
            }
        }

        // Inside an invite room or ground room, opening the shop in Shopping usage sends wardrobe
        // operation 1; OnDestroyUI sends 0 under the same conditions.
        if (Mall.Instance.GetShopUsage() == EShopUsage.Shopping)
        {
            if (MatchRoom.Instance.InInviteRoom || GroundRoom.GetInstance().IsInGroundRoom())
                MatchRoom.Instance.SendWardrobeOperMsg(1);
        }

        // Run last so tabs whose system switch is off start disabled, and the screen closes if the
        // selected tab is one of them.
        CheckSystemSwitch(null);
    }

    /// <summary>
    /// 加载资源，美术资源在这里进行加载替换
    /// </summary>
    public override void OnInitMainUIResources()
    {
        // When the mall is opened from the lottery or fruit slots, Lv2 type 4 is selected before
        // InitData and the Lv1 selection run.
        if (LotteryMgr.Instance.BOpenMallUI || FruitSlotsMgr.Instance.BOpenMallUI)
        {
            Mall.Instance.SelectLv2(4);
        }

        Mall.Instance.InitData();

        int nLv1Type = Mall.Instance.GetLv1Type();
        Mall.Instance.SelectLv1(nLv1Type);

        //设置商店刷新时间
        string strFreeTime = Mall.Instance.GetRefreshBindBuyTimes();
        // Without a refresh time string the method ends here; the Lv1 selection has already run
        // and only the refresh label keeps its old text.
        if (string.IsNullOrEmpty(strFreeTime)) { return; }

        string strHour = string.Empty;
        string strMinute = string.Empty;
        // The time is cut at fixed positions: "08:30" gives hour "08" and minute "30"; a string of
        // three or four characters gives only its first two characters as hour and an empty
        // minute.
        if (strFreeTime.Length > 2) strHour = strFreeTime.Substring(0, 2);
        if (strFreeTime.Length >= 5) strMinute = strFreeTime.Substring(3, 2);
        m_UIData.m_refreshTimeLabel_Text = StringFormat.Format(MESSAGE_ID.MALL_SHOPREFRESHTIME, strHour, strMinute);
    }

    /// <summary>
    /// 销毁UI的时候做清理工作
    /// </summary>
    public override void OnDestroyUI()
    {
        // The avatar change is sent first, before ResetData and ClearData below clear the mall
        // state.
        Mall.Instance.SendChangeAvatar();

		if (Mall.Instance.GetShopUsage() == EShopUsage.Donate)
			PresentSystem.Instance.CloseBeginSendPresentUI ();

        // Dropping the clone reference lets the next UpdateLv2 build a new clone, since UpdateLv2
        // returns while a reference is held.
        m_objLv2TpyeClone = null;

        // ClearGrid removes the highlight and destroys the three page objects, leaving the list
        // empty so InitGrid rebuilds them on the next opening.
        ClearGrid();

        Mall.Instance.ResetData();
        Mall.Instance.ClearData();

        m_LastSelectMallItem = null;
        m_bShowStype = false;

        m_bVisableLoadAsset = false;
        m_fVisableLoadAssetTimeOut = 0;
        if (m_UIMallItemDetail != null)
        {
            m_UIMallItemDetail.Destory();
        }

        // Releases the head icon widget taken for the donate recipient in UpdateShopPlayer.
        UserHeadIconWidget.ReleaseUserHeadIconWidget(m_headIconWidget);

        // Unregistration mirrors OnInitMainUI one for one, for events and script names alike.
        EventMgr.Instance.UnRegisterEvent(EEventType.Mall_UpdateScoreMall, UpdateScoreMall);
        EventMgr.Instance.UnRegisterEvent(EEventType.Mall_ShowStyle, ShowStyle);
        EventMgr.Instance.UnRegisterEvent(EEventType.Mall_UpdateStyle, UpdateStype);
        EventMgr.Instance.UnRegisterEvent(EEventType.Mall_UpdateStyleLabel, SelectLv3);
        EventMgr.Instance.UnRegisterEvent(EEventType.Mall_UpdateSex, UpdateSex);
        EventMgr.Instance.UnRegisterEvent(EEventType.Mall_UpdateSelect, UpdateSelectItem);
        EventMgr.Instance.UnRegisterEvent(EEventType.Mall_UpdatePlayer, UpdateShopPlayer);
        EventMgr.Instance.UnRegisterEvent(EEventType.Mall_UpdateLv1, UpdateLv1);
        EventMgr.Instance.UnRegisterEvent(EEventType.Mall_UpdateLv2, UpdateLv2);
        EventMgr.Instance.UnRegisterEvent(EEventType.Mall_UpdateLv3, UpdateLv3);
        EventMgr.Instance.UnRegisterEvent(EEventType.Mall_UpdateGrid, UpdateGrid);
        EventMgr.Instance.UnRegisterEvent(EEventType.Mall_RecvPageData, OnRecvPageData);
        EventMgr.Instance.UnRegisterEvent(EEventType.Mall_MallsInfo, OnRecvMallsInfo);
        EventMgr.Instance.UnRegisterEvent(EEventType.Mall_ResetGridPos, ResetGridPos);
        EventMgr.Instance.UnRegisterEvent(EEventType.Mall_MovePageFinished, OnPageMoveFinished);
        EventMgr.Instance.UnRegisterEvent(EEventType.Mall_UpdateUseBtn, UpdateUseBtn);
        EventMgr.Instance.UnRegisterEvent(EEventType.Mall_FlyShoppingCart, FlyShoppingCart);
        EventMgr.Instance.UnRegisterEvent(EEventType.Mall_UpdateShoppingCartCount, UpdateShoppingCartCount);
        EventMgr.Instance.UnRegisterEvent(EEventType.Mall_UpdateBuyButton3State, OnShopTypeIsShopingUpdateBuyButton);
        EventMgr.Instance.UnRegisterEvent(EEventType.Item_Store, StroeAvatarInfos);
        EventMgr.Instance.UnRegisterEvent(EEventType.UpdateSystemSwitch, CheckSystemSwitch);
        EventMgr.Instance.UnRegisterEvent(EEventType.Mall_RefreshDes, OnReceiveActivityDes);
        MonoToScript.GetInstance().UnregisterFunction("GUIShopMain::OnSelectItem");
        MonoToScript.GetInstance().UnregisterFunction("GUIShopMain::ShowDetailPanel");
        MonoToScript.GetInstance().UnregisterFunction("GUIShopMain::HideDetailPanel");
        MonoToScript.GetInstance().UnregisterFunction("GUIShopMain::OnRoomLeftBtn");
        MonoToScript.GetInstance().UnregisterFunction("GUIShopMain::OnRoomRightBtn");

        // SetNextTimeAddButton(true) sets isShowGiftShoppingCart back to true for the next
        // opening, whatever category was shown last.
        Mall.Instance.ClearPutOnAndBuySuccessAvatar();
        SetNextTimeAddButton(true);
        if (Mall.Instance.GetShopUsage() == EShopUsage.Shopping)
        {
            if (MatchRoom.Instance.InInviteRoom || GroundRoom.GetInstance().IsInGroundRoom())
				MatchRoom.Instance.SendWardrobeOperMsg(0);
        }
    }

    /// <summary>
    /// Shortcut to perform system key return operation
    /// You should return false for default call or true for return operation handled
    /// </summary>
    /// <returns></returns>
    public override bool OnSystemKeyReturn()
    {
        // The back key takes the same close path as the close button, save-avatar prompt included.
        CloseMainPanel(null);
        return true;
    }
    #endregion

    private void SetNextTimeAddButton(bool isShow)
    {
        // Sets the same Mall flag that UpdateTheBuyButtonState writes for each Lv1 category.
        Mall.Instance.isShowGiftShoppingCart = isShow;
    }

    #region 界面UI
    private void OnRoomLeftBtn(MonoToScriptBase MonoParam)
    {
        // The page arrows move the panel centre held in m_UIData; the script parameter is not
        // read.
        if (m_UIData.mPanelCenter != null)
        {
            m_UIData.mPanelCenter.MovePagePrevious();
        }
    }

    private void OnRoomRightBtn(MonoToScriptBase MonoParam)
    {
        if (m_UIData.mPanelCenter != null)
        {
            m_UIData.mPanelCenter.MovePageNext();
        }
    }

    /// <summary>
    /// 关闭主界面
    /// </summary>
    /// <param name="param"></param>
    private void CloseMainPanel(MonoToScriptBase param)
    {
        Mall.Instance.isStoreCurrentAvatar = false;
        // isStoreCurrentAvatar is cleared first, so a close without the prompt never stores the
        // avatar; only the message box callback can set it back to true.
        if (Mall.Instance.isShowTipsChangeAvatarForServer() && !NoviceGuideMgr.instance.IsPlayingGuide())
        {
            MessageTxt txtData = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxtData(29551);
            // A missing message row leaves the prompt body empty rather than stopping the close.
            string szContent = (txtData != null) ? txtData.SzMessage : string.Empty;

            MessageBox.Instance.CreateMsgBox(
                szContent,
                new MessageBox.MsgBoxCallback(ReturnMainPanelCallBack),
                null,
                null
                );
        }
        else
        {
            // While a novice guide is playing, the prompt is skipped and the panel closes at once.
            CloseCurrentPanelToMainPanel();
        }
    }

    private void CheckSystemSwitch(object objParam)
    {
        if (null == m_UIData)
            return;

        // The selected tab is checked first, and if its switch is off the shop closes before any
        // tab state changes. Example: DiamondMarket off with Button0 selected closes the mall; off
        // with Button1 selected only disables Button0 below.
        if (m_UIData.mButton0TabCon.NowState == UIStateContents.State.Selected)
        {
            if (!ServerInfoMgr.Instance.GetSystemSwitch(IxbeLix.ESystemSwitch.DiamondMarket, false))
            {
                CloseMainPanel(null);
                return;
            }
        }
        if (m_UIData.mButton1TabCon.NowState == UIStateContents.State.Selected)
        {
            if (!ServerInfoMgr.Instance.GetSystemSwitch(IxbeLix.ESystemSwitch.FreeDiamondMarket, false))
            {
                CloseMainPanel(null);
                return;
            }
        }
        if (m_UIData.mButton2TabCon.NowState == UIStateContents.State.Selected)
        {
            if (!ServerInfoMgr.Instance.GetSystemSwitch(IxbeLix.ESystemSwitch.GiftMarket, false))
            {
                CloseMainPanel(null);
                return;
            }
        }

        // Each tab's disabled state is the inverse of its system switch.
        m_UIData.mButton0TabCon.OnDisableState(!ServerInfoMgr.Instance.GetSystemSwitch(IxbeLix.ESystemSwitch.DiamondMarket, false));
        m_UIData.mButton1TabCon.OnDisableState(!ServerInfoMgr.Instance.GetSystemSwitch(IxbeLix.ESystemSwitch.FreeDiamondMarket, false));
        m_UIData.mButton2TabCon.OnDisableState(!ServerInfoMgr.Instance.GetSystemSwitch(IxbeLix.ESystemSwitch.GiftMarket, false));
    }

    private void ReturnMainPanelCallBack(bool isStroe, object obj)
    {
        // Either answer closes the panel; the answer only decides whether Mall stores the current
        // avatar.
        if (isStroe)
        {
            Mall.Instance.isStoreCurrentAvatar = true;
        }
        else
        {
            Mall.Instance.isStoreCurrentAvatar = false;
        }
        CloseCurrentPanelToMainPanel();
    }

    private void CloseCurrentPanelToMainPanel()
    {
        if (null == m_UIData.Shop_CloseBtn)
        {
            return;
        }

        // Closing goes through the close button's PublicUIEvent via SendMessage("OnReturn"), so
        // the panel returns the same way a click would; without that button or component nothing
        // happens.
        PublicUIEvent PopAct = m_UIData.Shop_CloseBtn.GetComponent<PublicUIEvent>();
        if (null == PopAct)
        {
            return;
        }

        PopAct.SendMessage("OnReturn");
    }

    /// <summary>
    /// 是否在购物车里改变按钮状态UI
    /// </summary>
    /// <param name="param"></param>
    private void OnShopTypeIsShopingUpdateBuyButton(object param)
    {
        if (null != param)
        {
            // param is the boxed bool fired by UpdateTheBuyButtonState; null leaves the buy button
            // state as it was.
            bool isActive = (bool)param;
            m_UIData.mBuyButton_Active = isActive;
        }
    }

    /// <summary>
    /// 挑选物件
    /// </summary>
    /// <param name="MonoParam"></param>
    public void OnSelectItem(MonoToScriptBase MonoParam)
    {
        // The first program parameter carries the clicked MallItem; null or any other type is
        // ignored.
        MallItem mallItem = MonoParam.GetProgramParam1() as MallItem;
        if (mallItem != null)
        {
            //选中
            UpdateSelectItem(mallItem);
        }
    }
    /// <summary>
    /// 显示物品详情
    /// </summary>
    /// <param name="MonoParam"></param>
    public void ShowDetailPanel(MonoToScriptBase MonoParam)
    {
        // Show and hide both take the MallItem as first parameter; a hide only takes effect for
        // the item the detail panel currently shows.
        if (MonoParam.GetProgramParam1() != null)
        {
            MallItem mallItem = MonoParam.GetProgramParam1() as MallItem;
            if (mallItem != null)
            {
                ShowMallItemDetail(true, mallItem);
            }
        }
    }
    /// <summary>
    /// 隐藏物品详情
    /// </summary>
    /// <param name="MonoParam"></param>
    public void HideDetailPanel(MonoToScriptBase MonoParam)
    {
        if (MonoParam.GetProgramParam1() != null)
        {            
            MallItem mallItem = MonoParam.GetProgramParam1() as MallItem;
            if (mallItem == null) { return; }               
            ShowMallItemDetail(false, mallItem);
        }
    }
   
    /// <summary>
    /// 检查是否显示一键购买
    /// </summary>
    private void CheckOneKeyBuy()
    {
        // A missing shop or controlled player leaves the one-key-buy button as it was instead of
        // hiding it.
        if (null == Mall.Instance.GetShopPlayer()) { return; }
        if (m_PlayerControl == null) { return; }
        if (null == m_PlayerControl.ControlPlayer) { return; }

        // The button shows only when the model on screen is the locally controlled character and
        // Mall has at least one avatar left to pay for.
        if (m_PlayerControl.ControlPlayer.CharId
            == Mall.Instance.GetShopPlayer().CharId
            && Mall.Instance.GetPayingAvatarListCount() > 0)
        {
            VisiableOneKeyBuy = true;
        }
        else
        {
            VisiableOneKeyBuy = false;
        }
    }

    /// <summary>
    /// update
    /// </summary>
    public override void Update()
    {
        // Runs every frame, so the one-key-buy button and the download overlay follow state
        // without events.
        CheckOneKeyBuy();
        //载入配饰
        if (m_bVisableLoadAsset && null != Mall.Instance.GetShopPlayer())
        {
            //超时关闭
            if (m_fVisableLoadAssetTimeOut > 0.0100f)
            {
                // Hides the loading group and shows a timeout tip AVATAR_TIME_OUT seconds after it
                // became visible, whatever the download progress.
                if (Time.realtimeSinceStartup - m_fVisableLoadAssetTimeOut >= AVATAR_TIME_OUT)
                {
                    // A zero stamp disarms this branch: VisiableLoadAsset(false) resets it, so the
                    // timeout tip shows once per display of the overlay.
                    VisiableLoadAsset(false);
                    m_fVisableLoadAssetTimeOut = 0;
                    MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.DOWNLOAD_ASPECT_TIMEOUT, 5.00f);
                }
            }

            // Progress of 1 or more hides the overlay even when the timeout never fired.
            if (Mall.Instance.GetShopPlayer().LoadAspectProgress >= 1.0000f)
            {
                VisiableLoadAsset(false);
            }
            else
            {
                if (null != m_LoadAssetLabel)
                {
                    // The cast truncates, so progress 0.537 reads "53%".
                    m_LoadAssetLabel.text = (int)(Mall.Instance.GetShopPlayer().LoadAspectProgress * 100) + "%";
                }
            }
        }
    }
    /// <summary>
    /// 载入配饰
    /// </summary>
    /// <param name="szName"></param>
    /// <param name="fProgress"></param>
    /// <param name="bBeginDown"></param>
    public static void AssetDownloadProgress(string szName, float fProgress, bool bBeginDown)
    {
        // Static entry for download progress reports: it finds the shop screen through DynamicUI
        // and forwards only while that screen is shown.
        GUIShopMain pJoinSongMain = DynamicUI.GetInstance().ShopMainUI;
        if (null == pJoinSongMain)
        {
            return;
        }

        if (pJoinSongMain.IsShow())
        {
            pJoinSongMain.UpdateMallItemLoadedProgress(szName, fProgress);
        }
    }

    public void VisiableLoadAsset(bool bVisiable)
    {
        m_bVisableLoadAsset = bVisiable;

        if (null != m_objLoadAssetGroup)
        {
            m_objLoadAssetGroup.SetActive(bVisiable);
        }

        if (bVisiable)
        {
            // realtimeSinceStartup is not scaled by Time.timeScale, so the timeout keeps counting
            // under a changed time scale.
            m_fVisableLoadAssetTimeOut = Time.realtimeSinceStartup;
        }
        else
        {
            if (null != m_LoadAssetLabel)
            {
                m_LoadAssetLabel.text = string.Empty;
            }
            // Clearing the stamp together with the label leaves no partial percentage for the next
            // display.
            m_fVisableLoadAssetTimeOut = 0;
        }
    }

    /// <summary>
    /// 设置商城购物车按钮(加号)上显示的可购物品数字
    /// </summary>
    /// <param name="obj">数字</param>
    private void UpdateShoppingCartCount(object obj)
    {
        if (null == m_ShopCartCountLabel)
        {
            return;
        }
        if (null == m_objShopCartCount)
        {
            return;
        }

        // The badge belongs to Shopping usage; other usages keep it hidden as OnInitMainUI and
        // UpdateScoreMore set it.
        if (Mall.Instance.GetShopUsage() != EShopUsage.Shopping)
        {
            return;
        }     

        // The count is read from ShoppingCart, not from the event argument. Zero or less hides the
        // badge, yet the label is still written, for example "0".
        int nCount = ShoppingCart.Instance.ShoppingCarObjectCount;
        if (nCount <= 0)
        {
            m_objShopCartCount.SetActive(false);
        }
        else
        {
            m_objShopCartCount.SetActive(true);
        }
        m_ShopCartCountLabel.text = nCount.ToString();
    }

    /// <summary>
    /// 是否显示赠送界面
    /// </summary>
    /// <param name="bVisiable"></param>
    private void VisiablePlayerInfo(bool bVisiable)
    {
        if (null == m_PlayerInfo) { return; }

        m_PlayerInfo.SetActive(bVisiable);
    }
    #endregion
    private void UpdateShopPlayer(object obj)
    {
        //快速载入
        DancePlayer currentPlayer = Mall.Instance.GetShopPlayer();
        if (null == m_RotaScript)
        {
            return;
        }
        if (null == currentPlayer)
        {
            return;
        }
        // The rotation slider turns this player, and the donate panel below reads name, sex and
        // head icon from it.
        m_RotaScript.player = currentPlayer;

        currentPlayer.PlayerLayer = ELayer.UI2D;

        // The model parent copies position and scale from the per-sex template; without the
        // template or PlayerPos, the player keeps its old parent.
        GameObject modelPlayerParent = GlobalScriptInstanceMgr.Instance.GetOtherUIPlayerTrans(currentPlayer.PlayerSex);
        if (null != modelPlayerParent
            && null != m_objPlayerParent)
        {
            m_objPlayerParent.transform.localPosition = modelPlayerParent.transform.localPosition;
            m_objPlayerParent.transform.localScale = modelPlayerParent.transform.localScale;
            currentPlayer.transform.parent = m_objPlayerParent.transform;
        }

        // Local transform is reset after reparenting so the model sits at the parent's origin with
        // unit scale and no rotation.
        currentPlayer.PlayerScale = Vector3.one;
        currentPlayer.transform.localPosition = Vector3.zero;
        currentPlayer.transform.rotation = Quaternion.identity;
     

        // In Donate usage the recipient's name, sex-based name colours and head icon are shown;
        // other usages hide this panel.
        if (Mall.Instance.GetShopUsage() == EShopUsage.Donate)
        {
            VisiablePlayerInfo(true);
            if (null != m_PlayerName)
            {
                m_PlayerName.text = m_RotaScript.player.PlayerName;
                m_PlayerName.color = GlobalScriptInstanceMgr.Instance._DataLoader.GetPlayerNameColor(m_RotaScript.player.PlayerSex);
                m_PlayerName.effectColor = GlobalScriptInstanceMgr.Instance._DataLoader.GetPlayerNameEffectColor(m_RotaScript.player.PlayerSex);

                // The previous widget is released before one is requested for the new player's
                // HeadIconId.
                UserHeadIconWidget.ReleaseUserHeadIconWidget(m_headIconWidget);
                m_headIconWidget = UserHeadIconWidget.ChangeUserHeadIconWidget(m_headIconWidget, m_RotaScript.player.HeadIconId, m_playerHead);
            }
        }
        else
        {
            VisiablePlayerInfo(false);
        }
    }

    public void OnShowMallItemDetailFinished(UITweener tween)
    {
        if (null == tween)
        {
            return;
        }
        // mUserParam is the bool passed last to TweenScale.Begin in ShowMallItemDetail: true after
        // the grow tween, false after the shrink tween.
        if (null == tween.mUserParam)
        {
            return;
        }
        if (null == m_objItemDetail)
        {
            return;
        }
        // After opening, the scale is snapped to one; after closing, the panel is deactivated
        // while at scale zero.
        bool value = (bool)tween.mUserParam;
        if (value)
            m_objItemDetail.transform.localScale = Vector3.one;
        m_objItemDetail.SetActive(value);

    }
    /// <summary>
    /// 显示物品详细
    /// </summary>
    /// <param name="bShow"></param>
    /// <param name="pItem"></param>
    private void ShowMallItemDetail(bool bShow, IxbeLix.MallItem pItem)
    {
        if (null == m_objItemDetail) { return; }
        if (null == pItem) { return; }

        //关闭详细
        if (!bShow)
        {
            // A close is ignored unless the panel shows this same item, so leaving one item cannot
            // shrink a panel opened for another.
            if (null != m_UIMallItemDetail && m_UIMallItemDetail.GetMallItem() == pItem)
            {
                TweenScale.Begin(m_objItemDetail, 0.2f, Vector3.zero, OnShowMallItemDetailFinished, false);
            }
            return;
        }

        // An open panel is not retargeted to a new item; it has to close first.
        if (m_objItemDetail.activeSelf) { return; }

        // Activated before the tween so the scale-up is visible, then filled with the item's data.
        m_objItemDetail.SetActive(true);

        TweenScale.Begin(m_objItemDetail, 0.2f, Vector3.one, OnShowMallItemDetailFinished, true);

        //显示的时候刷新
        if (null != m_UIMallItemDetail)
        {
            m_UIMallItemDetail.SetDetailInfo(pItem);
           
        }
 
    }

    /// <summary>
    /// 更新
    /// </summary>
    /// <param name="obj"></param>
    private void UpdateStype(object obj)
    {
        // Flips the sort list; ShowStyle then stores the same value back.
        m_bShowStype = !m_bShowStype;
        ShowStyle(m_bShowStype);
    }

    /// <summary>
    /// 根据当前分类结果显示对应的label
    /// </summary>
    /// <param name="obj"></param>
    private void SelectLv3(object obj)
    {
        if (m_SortLable == null)
        {
            return;
        }

        // The sort button text is copied from the matching sort grid entry: sort index 2 reads
        // "Label2". When that entry is missing the text stays unchanged.
        int sortIndex = Mall.Instance.GetSortIndex();

        GameObject mainUI = GameObject.Find(m_strUIRoot);
        Transform trans = null;
        if (mainUI != null)
        {
            trans = mainUI.transform.Find("Main/BottomButton/SortArea/SortGrid/Grid/Label" + sortIndex.ToString());
        }

        if (trans != null)
        {
            UILabel label = trans.GetComponent<UILabel>();
            if (label != null)
            {
                m_SortLable.text = label.text;
            }
        }
    }

    /// <summary>
    /// 显示分类结果
    /// </summary>
    /// <param name="obj"></param>
    private void ShowStyle(object obj)
    {
        if (null == m_objSortGrid)
        {
            return;
        }
        // obj must be a boxed bool; the sort button label is refreshed whether the list opens or
        // closes.
        m_bShowStype = (bool)obj;
        SelectLv3(null);
        m_objSortGrid.SetActive(m_bShowStype);


        if (m_bShowStype)
        {
            if (null == m_UIData.sortBack) { return; }

            if (null == m_UIData.sortBack.transform)
            {
                return;
            }

            if (null == m_UIData.m_sortGrid || null == m_UIData.m_sortGrid.transform)
            {
                return;
            }

            //全部按钮的个数
            int nTypeSize = UpdateSortItemShow(EFirstCategory.MAX);
            //显示的按钮的个数
            int nSize = UpdateSortItemShow((EFirstCategory)Mall.Instance.GetLv1Type());


            //排序按钮，背景的大小
            Vector3 scaleBack = m_UIData.sortBack.transform.localScale;
            // UpdateSortItemShow runs twice, first with MAX for the full count of seven and then
            // with the current Lv1 type, whose call sets the final visibility, so the order
            // matters. Example with cell height 40, base Y scale 320, three entries shown: 320 -
            // 280 + 120 = 160.
            float fHeight = m_fSortBackScaleY - (nTypeSize * m_UIData.m_sortGrid.cellHeight);

            Vector3 scaleNow = new Vector3(scaleBack.x, fHeight + (m_UIData.m_sortGrid.cellHeight * (nSize)), scaleBack.z);

            //排序按钮grid的位置
            float fPosHeight = m_fSortGridPosY - (m_UIData.m_sortGrid.cellHeight * (nTypeSize - nSize));
            // The grid moves by the hidden rows: with the same numbers, 40 * (7 - 3) = 160 below
            // its recorded local Y.
            Vector3 posGrid = m_UIData.m_sortGrid.transform.localPosition;

            //赋值
            m_UIData.sortBack.transform.localScale = scaleNow;
            m_UIData.m_sortGrid.transform.localPosition = new Vector3(posGrid.x, fPosHeight, posGrid.z);
        }
    }

    /// <summary>
    /// 更新大类按钮
    /// </summary>
    /// <param name="type"></param>
    private int UpdateSortItemShow(EFirstCategory type)
    {
        int nTypeSize = 0;
        if (null == m_UIData)
            return nTypeSize;
        // Diamond, FreeDiamond, Gift and NotSale show sort entries 0 to 2 and return 3; any other
        // type, MAX included, shows all seven and returns 7.
        switch (type)
        {
            case EFirstCategory.Diamond:
            case EFirstCategory.FreeDiamond:
            case EFirstCategory.Gift:
            case EFirstCategory.NotSale:
                {
                    m_UIData.m_sort0_Active = true;

                    m_UIData.m_sort1_Active = true;
                    m_UIData.m_sort2_Active = true;

                    m_UIData.m_sort3_Active = false;
                    m_UIData.m_sort4_Active = false;
                    m_UIData.m_sort5_Active = false;
                    m_UIData.m_sort6_Active = false;

                    nTypeSize = 3;
                }
                break;

            //VIP,恋人
            case EFirstCategory.Score:
            case EFirstCategory.Lovers:
            case EFirstCategory.VIP:
            case EFirstCategory.Classic:
            case EFirstCategory.MAX:
            default:
                {
                    m_UIData.m_sort0_Active = true;

                    m_UIData.m_sort1_Active = true;
                    m_UIData.m_sort2_Active = true;
                    m_UIData.m_sort3_Active = true;
                    m_UIData.m_sort4_Active = true;
                    m_UIData.m_sort5_Active = true;
                    m_UIData.m_sort6_Active = true;

                    nTypeSize = 7;
                }
                break;
        }

        // The grid is repositioned after each change so hidden entries leave no gaps.
        m_UIData.m_sortGrid_Reposition();

        return nTypeSize;
    }

    /// <summary>
    /// 根据类型标签显示
    /// </summary>
    /// <param name="obj"></param>
    private void UpdateSex(object obj)
    {
        if (null == m_SexBtn)
        {
            return;
        }

        // An inactive button means a non-Shopping usage, set in OnInitMainUI, and the sex display
        // is left alone.
        if (!m_SexBtn.active)
        {
            return;
        }

        // Mall sex 0 shows the female icon and text; any other value shows male.
        if (0 == Mall.Instance.GetMallSex())
        {
            if (null != m_SexSprite)
            {
                m_SexSprite.spriteName = "Common-FemaleIcon";
            }
            if (null != m_SexLabel)
            {
                m_SexLabel.text = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxtString(MESSAGE_ID.MALL_UI_FEMALE);
            }
        }
        else
        {
            if (null != m_SexSprite)
            {
                m_SexSprite.spriteName = "Common-MaleIcon";
            }

            if (null != m_SexLabel)
            {
                m_SexLabel.text = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxtString(MESSAGE_ID.MALL_UI_MALE);
            }
        }
    }

    /// <summary>
    /// 点击动画完成的接手。隐藏父，显示返回
    /// </summary>
    /// <param name="obj"></param>
    public void ReturnFormLv2(object obj)
    {
        // Hook for the Lv2 return button: VisiableLv2(true) destroys the Lv2 clone, parks the Lv3
        // buttons, hides the return button and shows the Lv2 row again.
        VisiableLv2(true);
    }
    /// <summary>
    /// 二级标签滚动动画结束的回调。显示返回按钮和三级菜单
    /// </summary>
    /// <param name="tween"></param>
    private void OnFinished(UITweener tween)
    {
        VisiableReturn(true);

        // ResetLv3 parks every Lv3 button first, so only the types Mall lists for the current Lv2
        // come back into the visible grid; an empty list leaves just the return button.
        ResetLv3();
        List<EThirdCategory> lstLv3 = Mall.Instance.GetLv3List();
        if (lstLv3.Count <= 0)
        {
            return;
        }

        // Listed Lv3 buttons move from the mFarLv3 holder into the grid by their EThirdCategory
        // value; values without a button are skipped.
        if (null != m_UIData.mFarLv3 && null != m_MallItemCategoryLv3Grid)
        {
            for (int i = 0; i < lstLv3.Count; i++)
            {
                int nLv3 = (int)lstLv3[i];
                if (null == m_Lv3Group[nLv3])
                {
                    continue;
                }

                m_Lv3Group[nLv3].transform.parent = m_MallItemCategoryLv3Grid.transform;
                m_Lv3Group[nLv3].transform.localScale = Vector3.one;
                m_Lv3Group[nLv3].transform.localPosition = Vector3.zero;
            }
        }

        // repositionNow lays out the moved buttons, the selection highlight restarts at the
        // origin, and the tab control rescans its children.
        if (null != m_MallItemCategoryLv3Grid)
        {
            m_MallItemCategoryLv3Grid.repositionNow = true;
        }

        if (null != m_MallItemLv3SelectedAnim)
        {
            m_MallItemLv3SelectedAnim.SetActive(true);
            m_MallItemLv3SelectedAnim.transform.localPosition = Vector3.zero;
        }

        if (null != m_UIData.mLv3TabCtrl)
        {
            m_UIData.mLv3TabCtrl.RefreshChild();
        }

        if (null != m_UIData.Lv3Panel)
        {
            m_UIData.Lv3Panel.transform.localPosition = m_Lv3PanelInitPos;
            m_UIData.Lv3Panel.clipRange = m_Lv3PanelClip;
        }

        // Finally the Lv3 tab matching Mall's current Lv3 type is clicked.
        UpdateLv3(null);
    }
    /// <summary>
    /// 更新一级菜单
    /// </summary>
    private void UpdateLv1(object obj)
    {
        if (null == m_Lv1Group)
        {
            return;
        }

        if (null == m_Lv1GroupTab)
        {
            return;
        }

        int nType = Mall.Instance.GetLv1Type();
        // The Lv1 type indexes m_Lv1Group directly; values outside 0 to 7 or empty slots are
        // ignored.
        if ((nType < 0) || (nType >= m_Lv1Group.Length))
        {
            return;
        }

        if (null == m_Lv1Group[nType])
        {
            return;
        }

        // Clicking the tab object from code keeps the tab row in step with Mall's Lv1 selection.
        m_Lv1GroupTab.PerformClickByObject(m_Lv1Group[nType], false, false);

    }

    /// <summary>
    /// 二级三级菜单
    /// </summary>
    /// <param name="obj"></param>
    private void UpdateLv2(object obj)
    {
        // While a clone exists this handler does nothing; in this class the clone is released only
        // by VisiableLv2(true) or OnDestroyUI, so changing Lv2 requires going back first.
        if ((null != m_objLv2TpyeClone))
        {
            return;
        }

        if ((null == m_objSelectLv2Parent) || (null == m_objSelectLv2Pos))
        {
            return;
        }

        int nType = Mall.Instance.GetLv2Type();
        // Accepted types run from 1 to 5, and slot 5 holds no button, so type 5 also returns
        // below.
        if ((nType <= 0) || (nType >= m_Lv2Group.Length))
        {
            return;
        }

        GameObject pObject = m_Lv2Group[nType];
        UITabcrtlContents pTabContent = null;

        if (null == pObject)
        {
            return;
        }

        if (null != m_objLv2TpyeClone)
        {
            GameObject.DestroyImmediate(m_objLv2TpyeClone);
            m_objLv2TpyeClone = null;
        }

        // The button is cloned rather than moved, so the original row stays intact while hidden.
        m_objLv2TpyeClone = GameObject.Instantiate(pObject) as GameObject;

        m_objLv2TpyeClone.transform.parent = m_objSelectLv2Pos.transform;
        m_objLv2TpyeClone.transform.localScale = Vector3.one;
        // The clone starts at the original's world position, then slides over 0.3 s to the origin
        // of Lv2Pos, and OnFinished builds the Lv3 row when it arrives.
        m_objLv2TpyeClone.transform.position = pObject.transform.position;
        m_objLv2TpyeClone.SetActive(true);
        if (null != (pTabContent = m_objLv2TpyeClone.GetComponent<UITabcrtlContents>()))
        {
            pTabContent.OnSelectedState();
        }

        TweenPosition.Begin(m_objLv2TpyeClone, 0.3f, Vector3.zero, OnFinished, false);

        // The Lv2 row hides at once while the clone travels.
        VisiableLv2(false);
    }

    private void UpdateScoreMall(object param)
    {
        EFirstCategory type = (EFirstCategory)Mall.Instance.GetLv1Type();

        // Score hides purchase buttons and the Lv2 row and leaves the cart flag unchanged;
        // Diamond, FreeDiamond and NotSale show both; any other category shows purchase buttons
        // without the Lv2 row. Each non-Score case also updates the cart state.
        switch (type)
        {
            case EFirstCategory.Score:
                {
                    UpdateScoreMore(false);
                    VisiableLv2(false);
                }
                break;
            case EFirstCategory.Diamond:
            case EFirstCategory.FreeDiamond:
            case EFirstCategory.NotSale:
                {
                    UpdateScoreMore(true);
                    VisiableLv2(true);
                    UpdateTheBuyButtonState(type);
                }
                break;
            default:
                UpdateScoreMore(true);
                VisiableLv2(false);
                UpdateTheBuyButtonState(type);
                break;
        }
    }

    /// <summary>
    /// 更新购物车的开关按钮显示
    /// </summary>
    /// <param name="lv_1"></param>
    private void UpdateTheBuyButtonState(EFirstCategory lv_1)
    {
        // Outside Shopping usage the flag is forced true and no event fires, so the buy button
        // state and m_IsGift stay as they were.
        if (Mall.Instance.GetShopUsage() != EShopUsage.Shopping)
        {
            Mall.Instance.isShowGiftShoppingCart = true;
            return;
        }

        bool boo = false;
        if (
            EFirstCategory.Gift == lv_1
            ||
            EFirstCategory.NotSale == lv_1
            )
        {
            boo = false;
        }
        else
        {
            boo = true;
        }
        Mall.Instance.isShowGiftShoppingCart = boo;

        // m_IsGift is true for Gift and NotSale; UpdateUseBtn reads it to decide the donate button
        // in Shopping usage.
        this.m_IsGift = !boo;

        // OnShopTypeIsShopingUpdateBuyButton in this class handles this event and sets
        // mBuyButton_Active from the same bool.
        EventMgr.Instance.FireEvent(EEventType.Mall_UpdateBuyButton3State, boo);
    }
    /// <summary>
    /// 更新第三级菜单
    /// </summary>
    /// <param name="obj"></param>
    private void UpdateLv3(object obj)
    {
        if (null == m_Lv3Group)
        {
            return;
        }

        if (null == m_UIData.mLv3TabCtrl)
        {
            return;
        }

        int nType = Mall.Instance.GetLv3Type();
        // The Lv3 type indexes m_Lv3Group directly, 0 to 16; other values or empty slots leave the
        // Lv3 tabs as they are.
        if ((nType < 0) || (nType >= m_Lv3Group.Length))
        {
            return;
        }

        if (null == m_Lv3Group[nType])
        {
            return;
        }

        m_UIData.mLv3TabCtrl.PerformClickByObject(m_Lv3Group[nType], false, false);
    }

    /// <summary>
    /// 更新下载进度
    /// </summary>
    /// <param name="strName"></param>
    /// <param name="fProgress"></param>
    public void UpdateMallItemLoadedProgress(string strName, float fProgress)
    {
        // Progress is passed to each loaded page, which decides whether one of its items matches
        // the name.
        for (int i = 0, nMax = m_lstUISmallPage.Count; i < nMax; ++i)
        {
            UIMallSmallPage smallPage = m_lstUISmallPage[i];
            smallPage.UpdateItemDownloadProgress(strName, fProgress);
        }
    }

    /// <summary>
    /// 根据商品ID查找界面上的商品
    /// </summary>
    /// <param name="nID"></param>
    /// <returns></returns>
    private UIMallItem GetUIMallItemFromSmallPage(int nID)
    {
        // Only the three loaded pages are searched, so an item on a page outside the window gives
        // null.
        for (int i = 0, nMax = m_lstUISmallPage.Count; i < nMax; ++i)
        {
            UIMallSmallPage smallPage = m_lstUISmallPage[i];
            UIMallItem mallItem = smallPage.GetUIMallItem(nID);
            if (mallItem != null)
            {
                return mallItem;
            }
        }
        return null;
    }

    public GameObject GetUIItemForGuide(int iItemId)
    {
        // Gives the guide the root object of an item on a loaded page, or null.
        UIMallItem mallItem = GetUIMallItemFromSmallPage(iItemId);
        if (mallItem != null)
        {
            return mallItem.GetItemRootObject();
        }
        return null;
    }

    /// <summary>
    /// 在第二类型标签下显示个数
    /// </summary>
    /// <param name="bVisiable"></param>
    private void UpdateScoreMore(bool bVisiable)
    {
        //购物车
        if (null != m_objShoppingCartBtn)
        {
            // Donate usage hides the cart button; other usages follow bVisiable.
            if (Mall.Instance.GetShopUsage() == EShopUsage.Donate)
            {
                m_objShoppingCartBtn.SetActive(false);
            }
            else
            {
                m_objShoppingCartBtn.SetActive(bVisiable);
            }
        }

        //送礼按钮
        if (null != m_objDonateBtn)
        {
            if (bVisiable)
            {
                m_objDonateBtn.transform.localScale = Vector3.one;
            }
            else
            {
                m_objDonateBtn.transform.localScale = Vector3.zero;
            }
            m_objDonateBtn.SetActive(bVisiable);

            // The Gift category hides the donate button after it was set, overriding bVisiable.
            if (Mall.Instance.GetLv1Type() == (int)EFirstCategory.Gift)
            {
                m_objDonateBtn.SetActive(false);
            }
        }

        //更多功能
        if (null != m_objInstructionBtn)
        {
            // Instruction, mail and order buttons take the opposite visibility of the purchase
            // buttons, as does the score display at the end.
            m_objInstructionBtn.SetActive(!bVisiable);
        }

        //站内信
        if (null != m_objBindMailBtn)
        {
            bool Show = (!bVisiable);
            m_objBindMailBtn.SetActive(Show);
        }

        //排序
        if (null != m_objOrderInfoBtn)
        {
            m_objOrderInfoBtn.SetActive(!bVisiable);
        }

        // 购物车的数量
        if (null != m_objShopCartCount)
        {
            // In Shopping usage a visible layout lets UpdateShoppingCartCount decide from the cart
            // count; a hidden layout or another usage hides the badge.
            if ((byte)Mall.Instance.GetShopUsage() == (byte)EShopUsage.Shopping)
            {
                if (bVisiable)
                {
                    UpdateShoppingCartCount(null);
                }
                else
                {
                    m_objShopCartCount.SetActive(bVisiable);
                }
            }
            else
            {
                m_objShopCartCount.SetActive(false);
            }
        }

        //充值
        if (null != m_objRechargeBtn)
        {
            m_objRechargeBtn.SetActive(bVisiable);
        }

        //排序
        if (null != m_objSort)
        {
            m_objSort.SetActive(bVisiable);
        }

        //钻石或者积分
        if (null != m_objBindDiamond)
        {
            m_objBindDiamond.SetActive(bVisiable);
        }

        if (null != m_objGold)
        {
            m_objGold.SetActive(bVisiable);
        }

        if (null != m_objDiamond)
        {
            m_objDiamond.SetActive(bVisiable);
        }

        //钻石或者积分
        if (null != m_objScore)
        {
            // The score balance appears only in the layout that hides bound diamonds, diamonds and
            // gold, which is the Score category's layout.
            m_objScore.SetActive(!bVisiable);
        }
    }

    private bool VisiableOneKeyBuy
    {
        set
        {
            if (null == m_objOneKeyBuy)
            {
                return;
            }

            // Write-only; with no button found, assignments do nothing.
            m_objOneKeyBuy.SetActive(value);

        }
    }

    /// <summary>
    /// 显示二级菜单，显示时移除选中的第二类型标签
    /// </summary>
    /// <param name="bVisialbe"></param>
    private void VisiableLv2(bool bVisialbe)
    {
        if (null == m_objLv2Group)
        {
            return;
        }

        // Showing the row undoes UpdateLv2: the clone is destroyed, Lv3 buttons are parked and the
        // return button hidden. Hiding touches only the row and keeps any clone.
        if (bVisialbe)
        {
            if (null != m_objLv2TpyeClone)
            {
                GameObject.DestroyImmediate(m_objLv2TpyeClone);
                m_objLv2TpyeClone = null;
            }
            ResetLv3();
            VisiableReturn(false);
        }

        m_objLv2Group.SetActive(bVisialbe);
    }

    /// <summary>
    /// 显示返回按钮
    /// </summary>
    /// <param name="bVisiable"></param>
    private void VisiableReturn(bool bVisiable)
    {
        if (null != m_ojReturn)
        {
            m_ojReturn.SetActive(bVisiable);
        }
    }

    /// <summary>
    /// 重置三级菜单
    /// </summary>
    private void ResetLv3()
    {
        if (null == m_UIData.mFarLv3)
        {
            return;
        }

        if (null == m_MallItemCategoryLv3Grid)
        {
            return;
        }

        // Every Lv3 button goes back under mFarLv3 at unit scale and origin, so none remains in
        // the grid.
        for (int i = 0; i < m_Lv3Group.Length; i++)
        {
            if (null == m_Lv3Group[i])
            {
                continue;
            }

            m_Lv3Group[i].transform.parent = m_UIData.mFarLv3.transform;
            m_Lv3Group[i].transform.localScale = Vector3.one;
            m_Lv3Group[i].transform.localPosition = Vector3.zero;
        }

        // The grid's parent is hidden here; ShowFar, pushed through EventMgr at the end, switches
        // it back on.
        m_MallItemCategoryLv3Grid.transform.parent.gameObject.SetActive(false);

        if (null != m_MallItemLv3SelectedAnim)
        {
            m_MallItemLv3SelectedAnim.SetActive(false);
        }

        if (null != m_UIData.mLv3TabCtrl)
        {
            m_UIData.mLv3TabCtrl.RefreshChild();
        }

        EventMgr.Instance.PushEvent(ShowFar, null);

    }

    /// <summary>
    /// 显示三级菜单层
    /// </summary>
    /// <param name="obj"></param>
    private void ShowFar(object obj)
    {
        if (null != m_MallItemCategoryLv3Grid)
        {
            m_MallItemCategoryLv3Grid.transform.parent.gameObject.SetActive(true);
        }
    }
    #region 滚动区
    //商品节点生成
    private void InitGrid()
    {
        // Pages are built only while the list is empty; ClearGrid empties it so a reopened screen
        // builds them again.
        if (m_lstUISmallPage.Count > 0)
        {
            return;
        }

        //为每组创建的按钮加入panel
        for (int i = 0; i < 3; ++i)
        {
            // Three page objects form the recycling window, each cloned from the hidden template
            // and filled with PAGE_SIZE_MALL_ITEM item clones. A missing template stops the build,
            // skipping the reposition and the grid reset event.
            if (null != m_objSmallPageCopy && null != m_objUIMallItemParent && null != m_objUIMallItem)
            {
                GameObject ojbSmallPage = NGUITools.AddCloneChild(m_objUIMallItemParent, m_objSmallPageCopy, false);
                if (null != ojbSmallPage)
                {
                    ojbSmallPage.SetActive(true);
                    UIMallSmallPage smallPage = new UIMallSmallPage(ojbSmallPage);
                    m_lstUISmallPage.Add(smallPage);

                    UIGrid grid = smallPage.GetGrid();
                    GameObject objParent = (grid != null) ? grid.gameObject : ojbSmallPage;
                    // Items go under the page's own UIGrid when it has one, otherwise directly
                    // under the page object.
                    for (int j = 0; j < IxbeLix.Constants.PAGE_SIZE_MALL_ITEM; ++j)
                    {
                        GameObject objGridItem = NGUITools.AddCloneChild(objParent, m_objUIMallItem, false);
                        if (null != objGridItem)
                        {
                            objGridItem.SetActive(true);
                            // Two-digit names give each slot a stable name, such as "MallItem05"
                            // for j = 5.
                            objGridItem.name = "MallItem" + j.ToString("D2");

                            UIMallItem mallItem = new UIMallItem();
                            mallItem.InitObj(objGridItem);
                            smallPage.SetPageIndexNameForGridSort(i);
                            smallPage.MallItemList.Add(mallItem);
                        }
                    }

                    if (grid != null)
                    {
                        grid.Reposition();
                    }
                }
            }
            else
            {
                return;
            }
        }

        if (null != m_UIMallItemGrid)
        {
            m_UIMallItemGrid.Reposition();
        }

        // Handled by ResetGridPos, which snaps the centring helper to the first page.
        EventMgr.Instance.PushEvent(EEventType.Mall_ResetGridPos, null);
    }
    //清除所有内容的商品
    private void ClearGrid()
    {
        // The highlight is removed before the pages are destroyed; OnDestroyUI clears
        // m_LastSelectMallItem afterwards.
        HideLastSelectMallItem();

        for (int i = 0, nMax = m_lstUISmallPage.Count; i < nMax; ++i)
        {
            UIMallSmallPage smallPage = m_lstUISmallPage[i];
            smallPage.Destroy();
        }
        m_lstUISmallPage.Clear();
    }

    private void HideLastSelectMallItem()
    {
        if (null == m_LastSelectMallItem)
        {
            return;
        }

        m_LastSelectMallItem.ClickThisItem = false;
    }

    //处理挑选事件
    private void UpdateSelectItem(object obj)
    {
        if (null != obj)
        {
            // When given, obj is the newly chosen MallItem, checked against owned items and then
            // passed to Mall; with null the current selection is only redrawn.
            IxbeLix.MallItem pSelectItem = (IxbeLix.MallItem)obj;
            Mall.Instance.CheckIsHasThisItem(pSelectItem);
            if (pSelectItem != null)
            {
                Mall.Instance.OnSelectItem(pSelectItem);
            }
        }

        // The selection is read back from Mall, so the highlight follows what Mall accepted. The
        // old highlight is cleared first, and if the new item is not on a loaded page nothing
        // stays highlighted.
        IxbeLix.MallItem pItem = Mall.Instance.GetSelectedMallItem();
        HideLastSelectMallItem();
        if (null == pItem)
        {
            return;
        }

        UIMallItem mallItem = GetUIMallItemFromSmallPage(pItem.ItemId);
        if (null != mallItem)
        {
            mallItem.ClickThisItem = true;
            m_LastSelectMallItem = mallItem;
        }
    }

    /// <summary>
    /// 更新用户按钮
    /// </summary>
    /// <param name="obj"></param>
    void UpdateUseBtn(object obj)
    {
        if (null == m_objDonateBtn)
        {
            return;
        }

        // Donate usage shows the button; Shopping shows it only when m_IsGift was set by the last
        // category change, and the Gift check below then hides it, so in Shopping it appears for
        // NotSale only. Other usages hide it.
        bool bActive;
        //送礼的时候总是显示
        if (Mall.Instance.GetShopUsage() == EShopUsage.Donate)
        {
            bActive = true;
        }
        else
        {
            bActive = (byte)Mall.Instance.GetShopUsage() == (byte)EShopUsage.Shopping && m_IsGift;
        }

        if (bActive)
        {
            m_objDonateBtn.transform.localScale = Vector3.one;
        }
        else
        {
            m_objDonateBtn.transform.localScale = Vector3.zero;
        }

        m_objDonateBtn.SetActive(bActive);

        if (Mall.Instance.GetLv1Type() == (int)EFirstCategory.Gift)
        {
            m_objDonateBtn.SetActive(false);
        }
    }

    /// <summary>
    /// 设置grid位置至屏幕左侧
    /// </summary>
    /// <param name="obj"></param>
    private void ResetGridPos(object obj)
    {
        if (null != m_UICenterChild && m_UICenterChild.isActiveAndEnabled)
        {
            // The grid jumps to index 0 only while the centring helper is active.
            m_UICenterChild.ImmediateMoveIndex(0);
        }
    }

    /// <summary>
    /// 刷新商品,分两种情况 
    /// 1: 清除所有cache商品,去取角标第一页，在获取两页  
    /// 2: 滑动时刷新  
    /// </summary>
    /// <param name="obj">type object bool,是否强制清除缓存重新数据</param>
    private void UpdateGrid(object obj)
    {
        // obj must be a boxed bool: true clears the three pages, renumbers them 0 to 2 and scrolls
        // to the start; false refreshes the current window.
        if (null == obj)
        {
            return;
        }

        bool bReset = (bool)obj;
        bool bInit = false;

        //没有
        if (m_lstUISmallPage.Count < 1)
        {
            // The first call after opening builds the pages, and bInit then makes the scroll
            // bounds below be computed.
            bInit = true;
            //初始化按钮
            InitGrid();
        }

        //强制情况下初始化
        if (bReset)
        {
            for (int i = 0; i < m_lstUISmallPage.Count; ++i)
            {
                UIMallSmallPage smallPage = m_lstUISmallPage[i];
                smallPage.SetPageIndexNameForGridSort(i);
                smallPage.ClearToInit(false);
            }

            // Position and clip are restored as a pair, back to the values saved in OnInitMainUI.
            if (null != m_MallPagePanel)
            {
                m_MallPagePanel.transform.localPosition = m_PagePanelInitPos;
                m_MallPagePanel.clipRange = m_PagePanelClip;
            }

            if (null != m_UIMallItemGrid)
            {
                m_UIMallItemGrid.Reposition();
            }
        }

        if (m_lstUISmallPage.Count < 1)
        {
            return;
        }

        // The key combines category, sort type and sex, as OnRecvPageData's MakeKey shows, and the
        // cache keeps page totals per key.
        long key = Mall.Instance.GetCurKey();
        int iFirstPageIndex = m_lstUISmallPage[0].GetPageIndex();
        int iLastTotalPage = CommonDataCache.GetMallInstance().GetTotalPageCount(key);
        if (null != m_PageInfoLabel && null != m_UIMallItemGrid)
        {
            // The label shows the first displayed page plus one over the total: index 0 of 5 pages
            // reads "1 / 5", and an empty result reads "0 / 0".
            int currentPage = m_UIMallItemGrid.GetFirstDisplayIndex(false) + 1;
            if (iLastTotalPage == 0)
            {
                m_PageInfoLabel.text = "0 / 0";
            }
            else
            {
                m_PageInfoLabel.text = currentPage.ToString() + " / " + iLastTotalPage.ToString();
            }
        }

        bool isNeedLoad = false;
        // The cache is asked for three pages from the window's first page index, one per page
        // object.
        List<CommonDataPageIds> pDisplayPageInfoList = CommonDataCache.GetMallInstance().GetPageInfo(iFirstPageIndex, 3, key, ref isNeedLoad, false);
        // With nothing available for the window, every page is cleared and the bounds and queries
        // are skipped.
        if (pDisplayPageInfoList == null || pDisplayPageInfoList.Count < 1)
        {
            for (int j = 0; j < m_lstUISmallPage.Count; ++j)
            {
                UIMallSmallPage smallPage = m_lstUISmallPage[j];
                smallPage.ClearToInit(false);
            }

            return;
        }

        // Virtual bounds depend on the total page count and are computed only on first build or
        // forced reset; later changes of the total are handled in OnRecvPageData.
        if (m_UIMallItemGrid != null && m_MallPageDragPanel != null && (bInit || bReset) )
        {
            m_iLastTotalPage = iLastTotalPage;
            UpdatePageShow();

            m_UIMallItemGrid.SetChildShowInViewLeftCount(m_iLastTotalPage, 1);
            Vector3 vmin, vmax;
            m_UIMallItemGrid.CalculateVirtualBounds(m_iLastTotalPage, Constants.PAGE_SIZE_MALL_ITEM, out vmin, out vmax, m_UIData.ItemPageGrid);
            m_MallPageDragPanel.SetBoundsManual(vmin, vmax);
        }

        List<long> queryIds = new List<long>();
        for (int i = 0; i < pDisplayPageInfoList.Count; i++)
        {
            CommonDataPageIds page = pDisplayPageInfoList[i];
            // The page number comes from the start index: with PAGE_SIZE_MALL_ITEM of 8,
            // StartIndex 16 is page 2.
            int nPage = page.StartIndex / Constants.PAGE_SIZE_MALL_ITEM;

            if (page.CacheIds != null)
            {
                UpdateSinglePage(nPage, page, ref queryIds);
            }
        }

        // Uncached ids from all three pages go out in one query; their data is applied in
        // OnRecvMallsInfo.
        if (queryIds.Count > 0)
        {
            CommonDataCache.GetMallInstance().Send_QueryDetailDataByIdsMsg(queryIds, false);
        }
    }

    //更新单页
    private void UpdateSinglePage(int iPageIndex, CommonDataPageIds pPageInfo, ref List<long> listNoCached)
    {
        if (null == pPageInfo)
        {
            return;
        }

        if (m_lstUISmallPage.Count < 1)
        {
            return;
        }
        // Page numbers are absolute, so subtracting the window's first index picks the page
        // object: window 3, 4, 5 and page 4 give slot 1, while page 2 or 6 is ignored.
        int iFirstPageIndex = m_lstUISmallPage[0].GetPageIndex();

        int iCurrentIndex = iPageIndex - iFirstPageIndex;

        if (iCurrentIndex < 0 || iCurrentIndex >= m_lstUISmallPage.Count)
        {
            return;
        }

        UIMallSmallPage smallPage = m_lstUISmallPage[iCurrentIndex];
        CommonDataCache pCache = CommonDataCache.GetMallInstance();
        for (int i = 0; i < IxbeLix.Constants.PAGE_SIZE_MALL_ITEM; ++i)
        {
            if (i >= smallPage.MallItemList.Count)
            {
                continue;
            }

            UIMallItem pMallItemUI = smallPage.MallItemList[i];

            long key = 0;
            // An id list shorter than the page, or an id of 0, leaves that slot empty.
            if (null != pPageInfo.CacheIds && pPageInfo.CacheIds.Count > i)
                key = pPageInfo.CacheIds[i];
            else
                key = 0;

            long id = key;
            if (id == 0)
            {
                pMallItemUI.ClearToInit(true);
                continue;
            }

            // Cached data fills the slot at once; otherwise the slot is cleared, keeps the id
            // through SetWaitItemId, and the id is queued for the query.
            MallItem pMallItemData = pCache.GetMallItemData(id);
            if (pMallItemData != null)
            {
                pMallItemUI.SetMallItem(pMallItemData);
            }
            else
            {
                pMallItemUI.ClearToInit(false);
                pMallItemUI.SetWaitItemId(id);
                if (listNoCached != null)
                {
                    listNoCached.Add(id);
                }
            }
        }

        // The page's loading indicator is hidden after every slot is processed, including slots
        // still waiting for data.
        smallPage.ShowLoading(false);
    }
    /// <summary>
    /// 隐藏加载的提示
    /// </summary>
    private void HideLoading()
    {
        for (int i = 0; i < m_lstUISmallPage.Count; i++)
        {
            UIMallSmallPage page = m_lstUISmallPage[i];
            page.ShowLoading(false);
        }
    }

    /// <summary>
    /// 更新页数
    /// </summary>
    private void UpdatePageShow()
    {
        if (m_PageInfoLabel != null && m_UIMallItemGrid != null)
        {
            long shopKey = Mall.Instance.GetCurKey();
            int lastTotalPage = CommonDataCache.GetMallInstance().GetTotalPageCount(shopKey);
            // The zero check uses the total just read from the cache, while the denominator is
            // m_iLastTotalPage as last stored by UpdateGrid or OnRecvPageData.
            int currentPage = m_UIMallItemGrid.GetFirstDisplayIndex(false) + 1;
            if (lastTotalPage == 0)
                m_PageInfoLabel.text = "0 / 0";
            else
                m_PageInfoLabel.text = currentPage.ToString() + " / " +
                    m_iLastTotalPage.ToString();
        }
    }

    /// <summary>
    /// 界面拖动处理
    /// </summary>
    /// <param name="offset"></param>
    /// <param name="nflag"></param>
    private void OnListPanelMove(ref Vector3 offset, int nflag)
    {
        if (m_lstUISmallPage.Count < 1)
        {
            return;
        }

        // No recycling without a grid, or when the three pages already cover every page, as with a
        // two-page category.
        if (null == m_UIMallItemGrid || m_lstUISmallPage.Count >= m_iLastTotalPage)
        {
            return;
        }

        // The window's first page is compared with the first page shown; equal means the window is
        // already in place.
        int first = m_lstUISmallPage[0].GetPageIndex();

        int currentPage = m_UIMallItemGrid.GetFirstDisplayIndex(true);
        if (first == currentPage)
        {
            return;
        }
        //上限
        if (currentPage >= m_iLastTotalPage)
        {
            return;
        }
        // iLastPage bounds upward recycling: pages at or beyond currentPage + 3, capped at the
        // total, move to the front.
        int iLastPage = Mathf.Min(m_iLastTotalPage, currentPage + 3);

        // Moving down, the front page is renumbered after the last one and moved to the end until
        // the front reaches currentPage: window 0, 1, 2 with currentPage 2 becomes 1, 2, 3 and
        // then 2, 3, 4.
        bool bIsMoveDown = (currentPage > first);
        UIMallSmallPage lastSmallPage = null;

        int count = 0;
        int nTotal = m_lstUISmallPage.Count;
        while (count < nTotal)
        {
            if (bIsMoveDown)
            {
                lastSmallPage = m_lstUISmallPage[0];
                int nNewIndex = m_lstUISmallPage[nTotal - 1].GetPageIndex() + 1;
                if (lastSmallPage.GetPageIndex() >= currentPage)
                {
                    break;
                }

                // If even the first move would pass the last page, the method returns without
                // repositioning.
                if (nNewIndex >= m_iLastTotalPage && count == 0)
                {
                    return;
                }

                lastSmallPage.SetPageIndexNameForGridSort(nNewIndex);
                m_lstUISmallPage.RemoveAt(0);
                m_lstUISmallPage.Add(lastSmallPage);
            }
            else
            {
                // Moving up, the last page is renumbered before the first and moved to the front
                // until the last falls below iLastPage or page 0 is reached: window 2, 3, 4 with
                // currentPage 1 becomes 1, 2, 3.
                lastSmallPage = m_lstUISmallPage[nTotal - 1];
                int iNewIndex = m_lstUISmallPage[0].GetPageIndex() - 1;
                if (lastSmallPage.GetPageIndex() < iLastPage || iNewIndex < 0)
                {
                    break;
                }

                lastSmallPage.SetPageIndexNameForGridSort(iNewIndex);
                m_lstUISmallPage.RemoveAt(nTotal - 1);
                m_lstUISmallPage.Insert(0, lastSmallPage);
            }

            // Each recycled page is cleared so old items do not show under the new index before
            // UpdateGrid fills it.
            lastSmallPage.ClearToInit(true);
            ++count;
        }

        // The grid is repositioned so the renumbered pages take their new places.
        if (null != m_UIMallItemGrid)
        {
            m_UIMallItemGrid.Reposition();
        }
    }

    private void OnListSpringFinished()
    {
        // With the centring helper active, OnPageMoveFinished handles page changes instead, so
        // only one of the two callbacks refreshes.
        if (null != m_UICenterChild && m_UICenterChild.isActiveAndEnabled)
        {
            return;
        }

        UpdatePageShow();

        if (m_lstUISmallPage.Count < 1)
        {
            return;
        }

        if (null == m_UIMallItemGrid)
        {
            return;
        }

        // Recycling and refill happen only when there are more pages than page objects;
        // UpdateGrid(false) then fills the moved window.
        if (m_lstUISmallPage.Count < m_iLastTotalPage)
        {
            Vector3 posMin = Vector3.zero;
            OnListPanelMove(ref posMin, 0);

            UpdateGrid(false);
        }
    }

    private void OnPageMoveFinished(object obj)
    {
        if (null == m_UICenterChild)
        {
            return;
        }

        if (!m_UICenterChild.isActiveAndEnabled)
        {
            return;
        }

        UpdatePageShow();

        if (null == m_UIMallItemGrid)
        {
            return;
        }

        // Same recycling and refill as OnListSpringFinished, for movement driven by the centring
        // helper.
        if (m_lstUISmallPage.Count >= 1 && m_lstUISmallPage.Count < m_iLastTotalPage)
        {
            Vector3 posMin = Vector3.zero;
            OnListPanelMove(ref posMin, 0);
            UpdateGrid(false);
        }
    }

    #endregion

    //接收商品数据____进行更新
    private void OnRecvPageData(object obj)
    {
        if (null == obj)
        {
            return;
        }
        if (m_lstUISmallPage.Count < 1)
        {
            return;
        }

        IxbeLix.SCMallItemsInfoMsg pMsg = (IxbeLix.SCMallItemsInfoMsg)obj;

        if (pMsg == null || pMsg.MallItemPageInfos == null || pMsg.MallItemPageInfos.PageIds == null)
        {
            HideLoading();
            return;
        }

        // The total is looked up by a key built from the message's categories, sort type and sex.
        int iLastTotalPage = CommonDataCache.GetMallInstance().GetTotalPageCount(
            Mall.MakeKey(pMsg.FirstCategory, pMsg.SecondCategory, pMsg.ThirdCategory, pMsg.SortType, pMsg.Sex));

        //查询的总数改变,重新计算滚动范围
        if (iLastTotalPage != m_iLastTotalPage && null != m_UIMallItemGrid && null != m_MallPageDragPanel)
        {
            // A changed total updates the stored count, the page label and the virtual scroll
            // bounds, as UpdateGrid does on a reset.
            m_iLastTotalPage = iLastTotalPage;
            UpdatePageShow();

            m_UIMallItemGrid.SetChildShowInViewLeftCount(m_iLastTotalPage, 1);
            Vector3 vmin, vmax;
            m_UIMallItemGrid.CalculateVirtualBounds(m_iLastTotalPage, Constants.PAGE_SIZE_MALL_ITEM, out vmin, out vmax, m_UIData.ItemPageGrid);
            m_MallPageDragPanel.SetBoundsManual(vmin, vmax);
        }

        List<long> queryIds = new List<long>();
        int firstIndex = m_lstUISmallPage[0].GetPageIndex();
        // Only pages inside the three-page window are applied: a window starting at 4 accepts
        // pages 4 to 6 and ignores 7.
        int firstThreeIndex = firstIndex + 3;
        for (int i = 0; i < pMsg.MallItemPageInfos.PageIds.Count; i++)
        {
            CommonDataPageIds page = pMsg.MallItemPageInfos.PageIds[i];
            int nPage = page.StartIndex / Constants.PAGE_SIZE_MALL_ITEM;
            if (page.CacheIds != null && nPage >= firstIndex && nPage < firstThreeIndex)
            {
                UpdateSinglePage(nPage, page, ref queryIds);
            }
        }

        if (queryIds.Count > 0)
        {
            CommonDataCache.GetMallInstance().Send_QueryDetailDataByIdsMsg(queryIds, false);
        }
    }

    private void OnRecvMallsInfo(object obj)
    {
        CommonDataCache cacheObj = CommonDataCache.GetMallInstance();
        for (int i = 0; i < m_lstUISmallPage.Count; i++)
        {
            UIMallSmallPage smallPage = m_lstUISmallPage[i];
            for (int k = 0; k < smallPage.MallItemList.Count; k++)
            {
                UIMallItem pMallItemUI = smallPage.MallItemList[k];
                // Only empty slots with a waiting id are filled; the wait id is cleared once data
                // is set, so later replies skip that slot.
                if (pMallItemUI.GetMallItem() == null)
                {
                    if (pMallItemUI.GetWaitItemId() != 0)
                    {
                        MallItem pMallItemData = cacheObj.GetMallItemData(pMallItemUI.GetWaitItemId());
                        if (pMallItemData != null)
                        {
                            pMallItemUI.SetMallItem(pMallItemData);
                            pMallItemUI.SetWaitItemId(0);
                        }
                    }
                }
            }
        }
    }

    private void FlyShoppingCart(object obj)
    {
        if (null == Mall.Instance.GetSelectedMallItem())
        {
            return;
        }
        if (null == m_objShoppingCartBtn)
        {
            return;
        }

        UIMallItem mallItem = GetUIMallItemFromSmallPage(Mall.Instance.GetSelectedMallItem().ItemId);
        if (null == mallItem)
        {
            return;
        }
        if (null == mallItem.IconObj)
        {
            return;
        }
        if (null == m_FlyParent)
        {
            return;
        }

        // Flying copies of the selected item's icon and background are made under FlyParent at the
        // originals' world positions.
        GameObject objFlyIcon = GameObject.Instantiate(mallItem.IconObj) as GameObject;
        GameObject objFlyBackGround = GameObject.Instantiate(mallItem.IconBack) as GameObject;

        if (null == objFlyIcon)
        {
            return;
        }
        if (null == objFlyBackGround)
        {
            return;
        }

        objFlyBackGround.transform.parent = m_FlyParent.transform;
        objFlyBackGround.transform.position = mallItem.IconBack.transform.position;
        objFlyBackGround.transform.localScale = mallItem.IconBack.transform.localScale;

        objFlyIcon.transform.parent = m_FlyParent.transform;
        objFlyIcon.transform.position = mallItem.IconObj.transform.position;
        objFlyIcon.transform.localScale = mallItem.IconObj.transform.localScale;

        float currentHeight = CommonHeader.Dis(objFlyIcon.transform.localPosition, m_objShoppingCartBtn.transform.localPosition);
        // Duration grows with distance: 1024 units give 0.8 s and 512 give 0.4 s.
        float time = currentHeight * 0.8f / 1024.0f;
        TweenPosition.Begin(objFlyIcon, time, m_objShoppingCartBtn.transform.localPosition, false);
        TweenScale.Begin(objFlyIcon, time * 2.0f, Vector3.zero, false);
        // Each copy is destroyed when its move ends, before its doubled scale tween runs out.
        GameObject.Destroy(objFlyIcon, time);

        TweenPosition.Begin(objFlyBackGround, time, m_objShoppingCartBtn.transform.localPosition, false);
        TweenScale.Begin(objFlyBackGround, time * 2.0f, Vector3.zero, false);
        GameObject.Destroy(objFlyBackGround, time);
    }

    private void StroeAvatarInfos(object param)
    {
        if (null != param)
        {
            // param must be a List<AvatarItemInfo>; the list goes to Mall.AddAvatar.
            List<AvatarItemInfo> listAvatarInfo = (List<AvatarItemInfo>)param;
            Mall.Instance.AddAvatar(listAvatarInfo);
        }
    }

    #region 滑动区

    #endregion

    #region 活动祈祷
    public void OnReceiveActivityDes(object param)
    {
        if (param == null) return;
        var lPResult = param as IxbeLix.SCMallVersionMsg;
        if (lPResult != null)
        {
            // Only SCMallVersionMsg replies that carry freeIbBuyRefreshTime change the label; the
            // time is cut into hour and minute as in OnInitMainUIResources.
            if (lPResult.__isset.freeIbBuyRefreshTime == false) return;
            string strFreeTime = lPResult.FreeIbBuyRefreshTime;
            string strHour = string.Empty;
            string strMinute = string.Empty;
            if (strFreeTime.Length > 2) strHour = strFreeTime.Substring(0, 2);
            if (strFreeTime.Length >= 5) strMinute = strFreeTime.Substring(3, 2);
            m_UIData.m_refreshTimeLabel_Text = StringFormat.Format(MESSAGE_ID.MALL_SHOPREFRESHTIME, strHour, strMinute);
        }
    }
    #endregion
}
