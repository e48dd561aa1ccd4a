/*
 * A lazily created singleton that drives the constellation swap screen. It caches item lists from
 * the server for each constellation, tracks the chosen constellation, star, item and sex, and
 * pushes them into the GUIConstellationSwap view. UILoadFinish only raises bNextTick, which defers
 * UILoadFinishNextTick's setup (binding the view, building the grid, setting the sex and preview
 * player) to a later frame. Page changes request a constellation's items only when none are
 * cached, and Recv_SwapItems stores each reply and redraws that page. Star and item clicks list
 * goods and try avatar parts on the control player, and the swap click sends the exchange request.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using UnityEngine;
using IxbeLix;
using Thrift.Protocol;


public class ConstellationSwapLogicMain
{
    static private ConstellationSwapLogicMain s_Instance = null;
    /// <summary>
    /// Indexed by the integer value of Constellation, and the entries are not in asset-name order:
    /// index 0 yields COURSECONSTELLATION_1 and index 2 yields COURSECONSTELLATION_0.
    /// </summary>
    private GUIDefines.UI_ASSET_ID[] ConstellationUiId = new GUIDefines.UI_ASSET_ID[12]
    {
        GUIDefines.UI_ASSET_ID.COURSECONSTELLATION_1,
        GUIDefines.UI_ASSET_ID.COURSECONSTELLATION_5,
        GUIDefines.UI_ASSET_ID.COURSECONSTELLATION_0,
        GUIDefines.UI_ASSET_ID.COURSECONSTELLATION_4,
        GUIDefines.UI_ASSET_ID.COURSECONSTELLATION_2,
        GUIDefines.UI_ASSET_ID.COURSECONSTELLATION_3,
        GUIDefines.UI_ASSET_ID.COURSECONSTELLATION_6,
        GUIDefines.UI_ASSET_ID.COURSECONSTELLATION_7,
        GUIDefines.UI_ASSET_ID.COURSECONSTELLATION_8,
        GUIDefines.UI_ASSET_ID.COURSECONSTELLATION_9,
        GUIDefines.UI_ASSET_ID.COURSECONSTELLATION_10,
        GUIDefines.UI_ASSET_ID.COURSECONSTELLATION_11
    };

    private IxbeLix.Constellation m_Constellation = IxbeLix.Constellation.AQUARIUS;
    private ConstellationLottery m_LotteryConfig = null;
    private List<IxbeLix.ConstellationData> m_SwapItemList = null;
    /// <summary>
    /// Keys are boxed byte constellation ids and values are the item lists received for them. Every
    /// lookup casts to byte because a boxed key of another integer type would not compare equal. A
    /// present key means a reply for that constellation has arrived.
    /// </summary>
    private Hashtable m_SwapItemConsMap = new Hashtable();
    private GUIConstellationSwap m_ConsSwapUI = null;
    /// <summary>
    /// -1 means no star is selected, and OnSwapItemClick ignores clicks while it holds.
    /// </summary>
    private int m_CurrentSelStar = -1;
    /// <summary>
    /// 0 selects the Goods_M list and 1 selects Goods_F wherever goods are read.
    /// </summary>
    private byte m_CurrentSex = 0;
    private PlayerControl m_PlayerControl = null;
    private int m_CurrentSelItem = 0;
    public bool bNextTick = false;
    /// <summary>
    /// Decremented in ConstellationUiLoadFinish; CloseSwapUI destroys the swap UI only while it is
    /// at most 1.
    /// </summary>
    public int bLoadConsUI = 0;
    private Vector3 m_PlayerOldPos;
    private Quaternion m_PlayerOldRot;
    private Vector3 m_PlayerOldScale;
    private Transform m_PlayerOldParent;
    private ELayer m_PlayerOldLayer;
    private bool m_bJustOpenUI = true;
    public static ConstellationSwapLogicMain Instance
    {
        get
        {
            if (s_Instance == null)
            {
                s_Instance = new ConstellationSwapLogicMain();
                s_Instance.Init();
            }
            return s_Instance;
        }
    }

    /// <summary>
    /// If the data loader or its base config is absent, m_LotteryConfig stays null and
    /// GetStarNumber returns 0. The player control is captured once here.
    /// </summary>
    public void Init()
    {
        if (GlobalScriptInstanceMgr.Instance._DataLoader != null && GlobalScriptInstanceMgr.Instance._DataLoader.GetBaseCfg() != null)
        {
            m_LotteryConfig = GlobalScriptInstanceMgr.Instance._DataLoader.GetBaseCfg().Constellation;
        }
        m_PlayerControl = PlayerControl.GetInstance();
    }

    public GUIDefines.UI_ASSET_ID GetConstellationUiId(IxbeLix.Constellation eConstellation)
    {
        // An out-of-range value, for example 12 with twelve entries, returns UI_ASSET_ID.Max as a
        // sentinel instead of throwing.
        if ((int)eConstellation < 0 || (int)eConstellation >= ConstellationUiId.Length)
        {
            return GUIDefines.UI_ASSET_ID.Max;
        }
        return ConstellationUiId[(int)eConstellation];
    }

    public IxbeLix.Constellation CurrentConstellation
    {
        get
        {
            return m_Constellation;
        }
        set
        {
            m_Constellation = value;
        }
    }

    public GUIConstellationSwap ConsSwapUI
    {
        get
        {
            return m_ConsSwapUI;
        }
        set
        {
            m_ConsSwapUI = value;
        }
    }

    private void Send_GetConsItems(IxbeLix.Constellation cons)
    {
        CSReqConstellationItemsMsg Msg = new CSReqConstellationItemsMsg();
        Msg.ConstellationId = (byte)cons;

        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(Msg);
    }

    /// <summary>
    /// The reply is cached under its own id even when another page is current. m_SwapItemList is
    /// replaced only for the current constellation. The refresh then finds the cache filled, so it
    /// redraws without sending another request.
    /// </summary>
    public void Recv_SwapItems(TBase _msg)
    {
        SCConstellationItemsMsg msg = (SCConstellationItemsMsg)_msg;
        m_SwapItemConsMap[msg.ConstellationId] = msg.DataList;
        if (msg.ConstellationId == (byte)m_Constellation)
        {
            m_SwapItemList = m_SwapItemConsMap[(byte)m_Constellation] as List<ConstellationData>;
        }
        RefreshCurrentCons(msg.ConstellationId);
    }

    private void Send_SwapItemGift(int nStarIndex, int nItemIndex, long nTarget)
    {
        ConstellationData data = GetSwapItemDataByStar(nStarIndex);
        // No request is sent when the star has no data or its state is NotExcharge.
        if (data == null || data.ItemState == StarItemState.NotExcharge )
        {
            return;
        }

        CSConstellationSwapItemMsg Msg = new CSConstellationSwapItemMsg();
        Msg.ConstellationId = (byte)m_Constellation;
        Msg.Star = (short)nStarIndex;
        Msg.Sex = m_CurrentSex;
        Msg.ItemIndex = nItemIndex;
        Msg.TargetCharId = nTarget;

        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(Msg);
    }

    /// <summary>
    /// Draws the page from the cache, or with a null list if nothing is cached yet. It then sends a
    /// request, so the page is drawn again when Recv_SwapItems handles the reply.
    /// </summary>
    public void RefreshCurrentCons(byte bCons)
    {
        List<ConstellationData> cList = null;
        if (m_SwapItemConsMap.Contains(bCons))
        {
            cList = m_SwapItemConsMap[bCons] as List<ConstellationData>;
        }
        m_ConsSwapUI.LoadConsPage((IxbeLix.Constellation)bCons, cList);
        if (!m_SwapItemConsMap.Contains(bCons))
        {
            Send_GetConsItems((IxbeLix.Constellation)bCons);
            return;
        }
    }

    public void ShowConsPage(IxbeLix.Constellation cons)
    {
        m_ConsSwapUI.ShowConsPage(cons);
        OnChangeConsPage(cons);
    }

    /// <summary>
    /// Selecting the already current constellation does nothing. Otherwise the star selection and
    /// item panel are cleared. The list comes from the cache and is null if no reply has arrived,
    /// since the Hashtable indexer returns null for a missing key, and OnStarClick then does
    /// nothing.
    /// </summary>
    public void OnChangeConsPage(IxbeLix.Constellation nCons)
    {
        if (m_ConsSwapUI == null)
        {
            return;
        }
        if (nCons == m_Constellation)
        {
            return;
        }

        m_Constellation = nCons;
        m_CurrentSelStar = -1;
        ShowSwapItem(null);
        m_SwapItemList = m_SwapItemConsMap[(byte)m_Constellation] as List<ConstellationData>;
    }

    /// <summary>
    /// Converts a grid index to the constellation enum through the view, then uses the enum
    /// overload.
    /// </summary>
    public void OnChangeConsPage(int nIndex)
    {
        if (m_ConsSwapUI == null)
        {
            return;
        }
        IxbeLix.Constellation eConsEunm = m_ConsSwapUI.GetConsidByIndex(nIndex);

        OnChangeConsPage(eConsEunm);
    }

    public void OnSwapItemClick()
    {
        if (m_CurrentSelStar < 0)
        {
            return;
        }
        // Target id 0 is always passed from this click path.
        Send_SwapItemGift(m_CurrentSelStar, m_CurrentSelItem, 0);

        // Clears the selection and resets the avatar after the request is sent.
        OnStarCoverClick();
    }

    public void OnStarClick(int nStarIndex)
    {
        // Stars are looked up by their Star field, but the bound still uses the list count. With 3
        // entries, star 3 is ignored.
        if ((null != m_SwapItemList) && (m_SwapItemList.Count > nStarIndex))
        {
            m_PlayerControl.ControlPlayer.PlayChangeAvatarAnim(EAvatarParts.Necklace);

            m_CurrentSelStar = nStarIndex;
            m_CurrentSelItem = 0;
            ShowSwapItem(GetSwapItemDataByStar(nStarIndex));
        }
    }

    public void OnStarCoverClick()
    {
        m_CurrentSelStar = -1;
        ShowSwapItem(null);

        SetPlayerControlPlayerShow();
    }

    /// <summary>
    /// Toggles between 0 and 1; any other value stays unchanged but is still passed to the view.
    /// </summary>
    public void OnSexClick()
    {
        if (0 == m_CurrentSex)
            m_CurrentSex = 1;
        else if (1 == m_CurrentSex)
            m_CurrentSex = 0;
        m_ConsSwapUI.OnSexClick(m_CurrentSex);
    }

    public void OnSelectItemClick(int nItemIndex, GameObject obj)
    {
        m_CurrentSelItem = nItemIndex;
        if (m_ConsSwapUI != null)
        {
            m_ConsSwapUI.OnSelectItemClick(obj);
        }
        // The goods line is keyed by the current constellation and star, so with no star selected
        // (-1) the lookup uses -1.
        ConstellationSwapLine swapLine = DataLoader.GetInstance().GetConstellationSwapLine((int)m_Constellation, m_CurrentSelStar);
        if (swapLine == null)
        {
            return;
        }
        List<ConsGoods> Goods = null;
        if (m_CurrentSex == 0)
        {
            Goods = swapLine.Goods_M;
        }
        else if (m_CurrentSex == 1)
        {
            Goods = swapLine.Goods_F;
        }
        // Uses the first entry whose Index matches. It shows the price, resets the avatar, then
        // puts on the item, so only one tried-on item shows at a time.
        foreach (ConsGoods item in Goods)
        {
            if (item.Index == nItemIndex)
            {
                if (m_ConsSwapUI != null)
                {
                    m_ConsSwapUI.ShowItemPrice((byte)item.PriceType, item.Price);
                }
                SetPlayerControlPlayerShow();

                ChangeAvatar(item.ItemID);
                // An already set trade flag disables the receive button for this item.
                if (m_PlayerControl.ControlPlayer.GetFlag(item.TradeFlag) && (m_ConsSwapUI != null))
                {
                    m_ConsSwapUI.ActiveReceiveBtn(false);
                }
                break;
            }
        }
    }

    /// <summary>
    /// Linear search returning the first entry whose Star equals the index, or null when none
    /// matches.
    /// </summary>
    private ConstellationData GetSwapItemDataByStar(int nStarIndex)
    {
        foreach (ConstellationData item in m_SwapItemList)
        {
            if (item.Star != nStarIndex)
            {
                continue;
            }
            return item;
        }
        return null;
    }

    private void ShowSwapItem(IxbeLix.ConstellationData data)
    {
        if (m_ConsSwapUI == null)
        {
            return;
        }
        // A null entry clears the panel. A missing goods line leaves the panel as it was.
        if (data == null)
        {
            m_ConsSwapUI.ShowSwapItem(null, null);
        }
        else
        {
            ConstellationSwapLine swapLine = DataLoader.GetInstance().GetConstellationSwapLine((int)m_Constellation, data.Star);
            if (swapLine != null)
            {
                switch (m_CurrentSex)
                {
                    case 0:
                        m_ConsSwapUI.ShowSwapItem(data, swapLine.Goods_M);
                        break;
                    case 1:
                        m_ConsSwapUI.ShowSwapItem(data, swapLine.Goods_F);
                        break;
                }
            }
        }
    }

    public void CloseSwapUI()
    {
        // While more than one constellation UI load is still outstanding, the swap UI is kept
        // rather than destroyed. The task UI is shown again in either case.
        if (bLoadConsUI <= 1)
        {
            DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.CONSTELLATION_SWAP);
        }
        
        TaskManager.getInstance().ShowUI();
    }

    public void OpenSwapUI()
    {
        // Hides the task UI before creating the swap UI; CloseSwapUI restores it.
        TaskManager.getInstance().CloseUI();
        DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.CONSTELLATION_SWAP, GUIBase.EUIShowType.Main);
    }


    // 星座界面UI的零碎处理
    public void ConstellationUiLoadFinish(int nUiId, GUIBase guiBase)
    {
        // Load results are forwarded only while the swap view exists and is shown, and only those
        // count down bLoadConsUI.
        if (ConsSwapUI != null &&  ConsSwapUI.IsShow())
        {
            Instance.bLoadConsUI--;
            m_ConsSwapUI.ConstellationUiLoadFinish(nUiId, guiBase);
        }
    }

    // UI加载完成，告诉逻辑层，下一帧调用进行后处理
    public void UILoadFinish()
    {
        bNextTick = true;
    }
    public void UILoadFinishNextTick()
    {
        // Must run first because it binds m_ConsSwapUI, which OnSexClick and the player setup
        // below use.
        RefreshAllConsData();
        m_CurrentSex = m_PlayerControl.GetControlPlayerSex();
        m_ConsSwapUI.OnSexClick(m_CurrentSex);
        CreateControlPlayer();
        SetPlayerControlPlayerShow();
    }

    // 刷新所有星座数据，用来调用初始化
    public void RefreshAllConsData()
    {
        m_ConsSwapUI = DynamicUI.GetInstance().ConstellationSwapUI;
        if (m_ConsSwapUI != null)
        {
            // The current constellation comes from server time, and the grid is built around it
            // with previous and next counts from the lottery config.
            DateTime now = GlobalValue.ServerSysDateTime;
            Constellation cons = DateFunc.ConverConstellation(now);
            m_ConsSwapUI.InitConsGrid((int)cons, m_LotteryConfig.ActivePreviousNumber, m_LotteryConfig.ActiveNextNumber);
        }
    }

    // 获取星座展示总数量
    public int GetStarNumber()
    {
        if (m_LotteryConfig == null)
        {
            return 0;
        }
        return m_LotteryConfig.StarNumber;
    }

    public void CreateControlPlayer()
    {
        // Nothing is set up until the view has a parent for the preview player.
        if (m_ConsSwapUI == null || m_ConsSwapUI.PlayerParent == null)
        {
            return;
        }
       
        m_ConsSwapUI.SetDancePlayer(m_PlayerControl.ControlPlayer, m_PlayerControl.ControlPlayer.PlayerSex);
		m_ConsSwapUI.ShowPlayerAvatar(false);
    }

    public void SetPlayerControlPlayerShow()
    {
        if (m_bJustOpenUI)
        {
            m_bJustOpenUI = false;
        }
        // Resets the control player's avatar, which removes any item put on by ChangeAvatar.
        m_PlayerControl.ResetAvatar();
    }

    public void ChangeAvatar(int nItemId)
    {
        // Items with no base avatar entry are skipped, so the player keeps the current appearance.
        BaseAvatar avatarItem = DataLoader.GetInstance().GetBaseAvatar(nItemId);
        if (avatarItem == null)
        {
            return;
        }
        m_PlayerControl.PutOnAvatar(m_PlayerControl.ControlPlayer, nItemId, null,null);
    }
    public void ResetControlPlayer()
    {
        // Turns off multi-touch on the UI camera.
        GlobalScriptInstanceMgr.Instance._UICameraScript.allowMultiTouch = false;
    }
    public void ResetPlayerAnimations()
    {

    }
}
