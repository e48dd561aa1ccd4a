/*
 * Runs the client side of a fruit slot-machine draw. It chooses which slot item to spend, opens
 * the slot UI, polls the prize pool, animates the spinning highlight, and asks the server for the
 * draw and then the prize. OpenSlotUI builds the UI, and UiLoadFinish then calls Init and fills
 * the UI with item, free-count, pool and player-model data. StartRollSlot checks that the player
 * can pay and arms the timers. Each Update call advances those timers, sends CSSlotDoDrawMsg when
 * the random wait ends, and steers the highlight onto the cell in the stored server reply before
 * showing results and sending CSTakeSlotPrizeMsg.
 */
using IxbeLix;
using System;
using System.Collections.Generic;
using UnityEngine;
using Thrift.Protocol;

public class FruitSlotsMgr
{
    private static FruitSlotsMgr s_Instance;

    // 全局的 BOpenMallUI,不应该用在这里
    // 应该用绝对的传送而不用action传送,区分是从bag打开mall还是从lottery打开mall
    public bool BOpenMallUI = false;

    /// <summary>
    /// Found in Init by scene path. Draw and take-prize messages go through it, while pool requests
    /// use GlobalScriptInstanceMgr's _NetWork instead.
    /// </summary>
    private ClientNetwork m_ClientNetwork;

    // 奖品池数据
    private int m_SlotPoolDiamond = 0;
    private int m_SlotPoolBindDiamond = 0;

    // UI响应数据
    private GUIFruitSlots m_FruitSlotsUI;

    // 计时器 
    private float m_UpdatePoolTimer = 0f;
    /// <summary>
    /// Real-time stamp of the previous Update call. It starts at 0, so the first Update's delta is
    /// the whole time since startup.
    /// </summary>
    private float m_LastUpdateTimer = 0f;
    /// <summary>
    /// Seconds until the highlight moves one cell. -1 means the wheel is idle, and StartRollSlot
    /// treats any positive value as a roll in progress.
    /// </summary>
    private float m_NextHightLightTimer = -1f;
    /// <summary>
    /// Wait before the draw request is sent. While positive it counts down; when Update drives it
    /// to zero or below, the request goes out, and a negative value then tells the highlight logic
    /// the request has been sent.
    /// </summary>
    private float m_RollGiftTimer = 0f;
    /// <summary>
    /// Deceleration clock, set to 2 seconds when the final approach starts; the step interval of
    /// that approach is derived from it.
    /// </summary>
    private float m_RollToNowGiftTimer = 0f;
    /// <summary>
    /// Blink period for the result highlight: 0.2 s while results are shown, -1 when off.
    /// </summary>
    private float m_TwinkleTimer = -1f;

    /// <summary>
    /// Current blink state, flipped each time the twinkle timer expires.
    /// </summary>
    private bool m_bShowHightLight = false;
    /// <summary>
    /// True once the highlight has left the fast phase and entered the slowing approach toward the
    /// result cell.
    /// </summary>
    private bool m_bGoToIndex = false;

    private FruitSlots m_FruitSlotsCfg;
    // 当前使用的道具ID
    private long m_ItemID = 0;

    // 正在用的ui数据
    private BaseFruitSlots m_FruitSlotsData;

    // 每次抽取次数
    private int m_CurrentRollCount = 1;
    /// <summary>
    /// Sum of Count over the bag stacks whose table ID matches m_ItemID, rebuilt by RefreshBagItem;
    /// used with the free count to pay for a roll.
    /// </summary>
    private int m_bHaveItemCount = 0;
    //是否有老虎机道具来抽
    private bool m_HaveItem = false;
    /// <summary>
    /// Latest draw reply with a non-empty Result list. StartRollSlot clears it, so a spin can only
    /// stop on the reply to its own roll.
    /// </summary>
    IxbeLix.SCSlotDoDrawMsg m_SCSlotDoDrawMsg;
    PlayerControl m_PlayerControl = null;

    //播放声音的ID
    private SOUND_ID m_SoundPlayId;
    //老虎机的显示在玩家身上的光效ID
    private int m_FruitEffUniqueID = -1;
    //老虎机的显示在界面上的光效ID 画在场景上
    private int m_FruitEffUniqueID2 = -1;
    //免费抽取的次数
    private int m_FreeLotteryCount = 0;
    //用来保存玩家当前的位置信息
    private UnityEngine.Vector3 m_PlayerOldPos;
    private UnityEngine.Quaternion m_PlayerOldRot;
    private UnityEngine.Vector3 m_PlayerOldScale;
    private ELayer m_PlayerOldLayer;
    private Transform m_PlayerOldParent;

    //玩家对象 
    private DancePlayer m_DancePlayer = null;
    private bool m_bCreateplayer = false;
    /// <summary>
    /// Player sex read in Init; it selects the UI placement transform used for the borrowed player
    /// model.
    /// </summary>
    private byte bLotteryDataSex = 1;


    /// <summary>
    /// Created on first access; all later accesses return the same object.
    /// </summary>
    public static FruitSlotsMgr Instance
    {
        get
        {
            if (s_Instance == null)
            {
                s_Instance = new FruitSlotsMgr();
            }
            return s_Instance;
        }
    }

    /// <summary>
    /// Called from UiLoadFinish each time the slot UI loads, so the UI reference, player sex and
    /// config are re-read on every opening. It also resets the roll count to 1, clears the twinkle
    /// and approach state, and subscribes the two bag events that keep the item count current.
    /// </summary>
    public void Init()
    {
        m_FruitSlotsUI = DynamicUI.GetInstance().FruitSlotsUI;
        m_PlayerControl = PlayerControl.GetInstance();
        //按移动hud界面功能需求，获取一下打开老虎机界面时玩家的性别值。
        bLotteryDataSex = m_PlayerControl.GetControlPlayerSex();

        // If the object is not found, m_ClientNetwork keeps whatever value it had before.
        GameObject network = GameObject.Find("/CommonScript/ClientNetwork");
        if (null != network)
        {
            m_ClientNetwork = network.GetComponent<ClientNetwork>();
        }

        m_CurrentRollCount = 1;              
        m_TwinkleTimer = -1f;
        m_bGoToIndex = false;

        m_FruitSlotsCfg = GlobalScriptInstanceMgr.Instance._DataLoader.GetBaseCfg().FruitSlots;
        EventMgr.Instance.RegisterEvent(EEventType.UpdateItemCount, UpdateItemCount);
        EventMgr.Instance.RegisterEvent(EEventType.UpdateDeleteItem, UpdateDeleteItem);
    }

    public long CurrentItemId
    {
        get
        {
            return m_ItemID;
        }
    }
    //设置和读取玩家身上老虎机光效的ID
    public int FruitEffUniqueID
    {
        get { return m_FruitEffUniqueID; }
        set { m_FruitEffUniqueID = value; }
    }
    //设置和读取界面上老虎机光效的ID move2 场景
    public int FruitEffUniqueID2
    {
        get { return m_FruitEffUniqueID2; }
        set { m_FruitEffUniqueID2 = value; }
    }


    //===================================================================================
    // 转动轮盘要更新奖品池的消息
    public void Send_RefreshSlotPrizePoolMsg()
    {
        // Sends the empty pool request, then rearms m_UpdatePoolTimer to the configured
        // RefreshInterval, so Update calls this again each interval and polling continues. With no
        // network object nothing is sent and the timer is not rearmed; with no config the request
        // still goes out but polling stops.
        if (null == GlobalScriptInstanceMgr.Instance._NetWork)
        {
            return;
        }

        IxbeLix.CSSlotPrizePoolMsg msg = new IxbeLix.CSSlotPrizePoolMsg();
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
        if (m_FruitSlotsCfg == null)
        {
            m_FruitSlotsCfg = GlobalScriptInstanceMgr.Instance._DataLoader.GetBaseCfg().FruitSlots;
        }
        if (m_FruitSlotsCfg == null)
        {
            return;
        }

        m_UpdatePoolTimer = m_FruitSlotsCfg.RefreshInterval;
    }

    public void Recv_RefreshSlotPrizePoolMsg(Thrift.Protocol.TBase msg)
    {

        if (msg == null)
        {
            return;
        }

        // The cast assumes only SCSlotPrizePoolMsg is routed here; any other TBase type throws
        // InvalidCastException.
        IxbeLix.SCSlotPrizePoolMsg val = (IxbeLix.SCSlotPrizePoolMsg)msg;

        m_SlotPoolDiamond = val.DiamondPoolSize;
        m_SlotPoolBindDiamond = val.BindDiamondPoolSize;

        // If no UI is loaded yet, the sizes are kept and pushed later by UiLoadFinish's
        // RefreshSlotPool call.
        RefreshSlotPool();   
    }

    public void RefreshSlotPool()
    {
        if (m_FruitSlotsUI == null)
        {
            return;
        }
        m_FruitSlotsUI.RefreshSlotPool(m_SlotPoolDiamond, m_SlotPoolBindDiamond);
    }    
    // 转动轮盘要更新奖品池的消息
    //===================================================================================

    //===================================================================================
    // 开始转动轮盘的消息
    public void Send_StartSlotMsg(int count)
    {
        // Called from Update when the random wait ends, with the count that StartRollSlot read
        // from the UI.
        if (null == m_ClientNetwork)
        {
            if (m_ItemID <= 0)
            {
                return;
            }
        }

        // The item ID is narrowed to int and the count to byte, so a count above 255 wraps (256
        // becomes 0).
        IxbeLix.CSSlotDoDrawMsg msg = new IxbeLix.CSSlotDoDrawMsg();
        msg.ItemId = (int)m_ItemID;
        msg.Times = (byte)count;
        m_ClientNetwork.StartSendMsg(msg);
    }

    public void Recv_StartSlotMsg(Thrift.Protocol.TBase msg)
    {
        if (msg == null)
        {
            return;
        }
        // Stored only when Result has at least one entry, because Update reads Result[0].Position
        // as the stop cell. Nothing is animated here; Update picks the reply up on its next
        // highlight step.
        IxbeLix.SCSlotDoDrawMsg val = (IxbeLix.SCSlotDoDrawMsg)msg;

        if (val == null || val.Result == null || val.Result.Count == 0)
        {
            return;
        }
        m_SCSlotDoDrawMsg = val;
    }
    // 开始转动轮盘的消息
    //===================================================================================

    //===================================================================================
    // 确认收货
    public void Send_SureGetGiftMsg()
    {
        if (null == m_ClientNetwork)
        {
            return;
        }

        // Sent once the highlight lands on the result cell, right after the results are shown.
        IxbeLix.CSTakeSlotPrizeMsg msg = new IxbeLix.CSTakeSlotPrizeMsg();
        m_ClientNetwork.StartSendMsg(msg);
    }
    // 确认收货
    //===================================================================================

    //===================================================================================
    // 随机使用轮盘
    private bool RandomUseSlotItem()
    {
        // Selects the first bag stack whose first type is fruit-slot and reports whether one was
        // found; the bag's list order decides which item wins.
        List<PropsItem> itemList = new List<PropsItem>();

        bool bGotItem = false;
        foreach (PropsItem item in Bag.Instance.PropsItemList)
        {
            if (item.ItemBase.EFirstType == ItemFirstType.ItemFirstType_FruitSlots)
            {
                SetSlotItem(item.ItemTableID);
                bGotItem = true;
                break;
            }
        }

        return bGotItem;
    }

    /// <summary>
    /// 通过道具id,搜索出道具当前的ID,如果有的话,使用他
    /// </summary>
    /// <param name="itemId">模板中的ID</param>
    public void UseItemOpenUI(int itemId)
    {
        // Selects itemId only when the bag holds a fruit-slot stack with that table ID; otherwise
        // m_ItemID keeps its previous value. The UI opens in both cases, leaving StartRollSlot's
        // checks to handle a missing item.
        List<PropsItem> itemList = new List<PropsItem>();

        int nItemID = 0;
        foreach (PropsItem item in Bag.Instance.PropsItemList)
        {
            if (item.ItemBase.EFirstType == ItemFirstType.ItemFirstType_FruitSlots)
            {

                if (item.ItemTableID == itemId)
                {
                    nItemID = item.ItemTableID;
                    break;
                }
            }
        }

        if (nItemID > 0)
        {
            SetSlotItem(nItemID);
        }

        OpenSlotUI();
    }

    /// <summary>
    /// Back from the mall: the first fruit-slot item held is used, and the UI opens either way.
    /// </summary>
    public void RandomUseSlotItemOpenUI()
    {
        foreach (PropsItem item in Bag.Instance.PropsItemList)
        {
            if (item.ItemBase.EFirstType == ItemFirstType.ItemFirstType_FruitSlots)
            {
                SetSlotItem(item.ItemTableID);
                break;
            }
        }

        OpenSlotUI();
    }

    public void SetSlotItem(long id)
    {
        // m_ItemID holds a table ID, not a bag unique ID, and all later matching compares it with
        // ItemTableID. The free count is zeroed before requesting this item's free draws, so a
        // count left from the previous item is not kept.
        m_ItemID = id;
        SetLeftFreeTimes(0);     
        TimeLimitLotteryActivityMgr.Instance.Send_CSGetFreeLotteryCountMsg(LotteryType.FRUITSLOT, (Int32)m_ItemID);//这个接口里开了一个协程
        // May be null when the table has no entry; StartRollSlot then refuses to roll and
        // OnItemClick does nothing.
        m_FruitSlotsData = DataLoader.GetInstance().GetBaseFruitSlots((int)id);
    }

    private void UpdateItemCount(System.Object obj)
    {
        if (obj == null)
        {
            return;
        }

        if (m_FruitSlotsUI == null)
        {
            return;
        }

        // The event payload is a boxed long bag unique ID; any other payload type throws on
        // unboxing.
        long uID = (long)obj;

        Item item = Bag.Instance.FindItem(uID);
        // A null lookup means the stack is gone and may have been the selected item, so the
        // display is refreshed. A live stack of another table ID is ignored.
        if (null == item || item.ItemTableID == (int)m_ItemID)
        {
            RefreshBagItem();
        }
    }

    private void UpdateDeleteItem(System.Object obj)
    {
        if (m_FruitSlotsUI == null)
        {
            return;
        }

        if (obj == null)
        {
            return;
        }
        long uID = (long)obj;

        // Same rule as UpdateItemCount: refresh when the stack no longer exists, or when it
        // belongs to the selected table ID.
        Item item = Bag.Instance.FindItem(uID);
        if (null == item)
        {
            RefreshBagItem();
            return;
        }

        if (item != null)
        {
            if (item.ItemTableID != (int)m_ItemID)
            {
                return;
            }

            if (item.ItemTableID == (int)m_ItemID)
            {
                RefreshBagItem();
            }
        }
    }

    private void RefreshBagItem()
    {
        if (m_FruitSlotsUI == null)
        {
            return;
        }

        string szName="";

        // Example: stacks of 3 and 2 with the selected table ID give m_bHaveItemCount 5, and the
        // shown name comes from the last matching stack.
        m_HaveItem = false;
        m_bHaveItemCount = 0;

        List<PropsItem> itemList = new List<PropsItem>();

        foreach (PropsItem item in Bag.Instance.PropsItemList)
        {
            // Count is summed over every matching stack in the bag.
            if (item.ItemTableID == (int)m_ItemID)
            {
                m_bHaveItemCount += item.Count;
                szName = item.ItemBase.SzName;
                m_HaveItem = true;
                continue;
            }
        }

        if (m_HaveItem)
        {
            m_FruitSlotsUI.RefreshItemData((int) m_ItemID, szName, m_bHaveItemCount);
        }
        else
        {
            // With no stack held, the item's table entry still supplies the ID and name with a
            // count of 0; an unknown ID shows ID 0 and an empty name.
            m_bHaveItemCount = 0;
            BaseItem item = DataLoader.GetInstance().GetBaseItem((int)m_ItemID);
            if (null != item)
            {
                m_FruitSlotsUI.RefreshItemData(item.NId, item.SzName, 0);
            }
            else
            {
                m_FruitSlotsUI.RefreshItemData(0, string.Empty, 0);
            }
        }
    }
    //===================================================================================

    //===================================================================================
    // Update计时器控制获取奖池
    public void Update()
    {
        // Uses realtimeSinceStartup, so the timers run in real seconds regardless of
        // Time.timeScale. Each block below ticks its timer only while it is positive, so -1 and 0
        // both mean idle.
        float fDeltaUpdateTime = Time.realtimeSinceStartup - m_LastUpdateTimer;
        m_LastUpdateTimer = Time.realtimeSinceStartup;

        // 刷新奖池
        if (m_UpdatePoolTimer > 0)
        {
            // Send_RefreshSlotPrizePoolMsg rearms this timer, which makes the pool poll repeat.
            m_UpdatePoolTimer -= fDeltaUpdateTime;
            if (m_UpdatePoolTimer <= 0)
            {
                Send_RefreshSlotPrizePoolMsg();
            }
        }

        // 转动控制
        if (m_NextHightLightTimer > 0)
        {
            m_NextHightLightTimer -= fDeltaUpdateTime;
            if (m_NextHightLightTimer <= 0)
            {
                // 更新当前砖动到的位置
                int nPos = m_FruitSlotsUI.HightLightNext();

                // Fast phase: the highlight steps every 0.05 s until the draw request has gone out
                // (roll timer below zero), a reply is stored, and the highlight has just reached
                // the reply's first result cell. Only when all of these hold does the slowing
                // approach start, with its clock at 2 s.
                if (!m_bGoToIndex)
                {
                    if (m_RollGiftTimer < 0 && m_SCSlotDoDrawMsg != null && m_SCSlotDoDrawMsg.Result != null && m_SCSlotDoDrawMsg.Result[0] != null && nPos == m_SCSlotDoDrawMsg.Result[0].Position)
                    {
                        // 等待时间结束了并且到了转动位置，开始到达停止点的转动
                        m_bGoToIndex = true;
                        m_RollToNowGiftTimer = 2f;
                        m_NextHightLightTimer = 0.05f;
                    }
                    else
                    {
                        m_NextHightLightTimer = 0.05f;
                    }
                }
                else
                {
                    // 向停止点转动，逐渐减速
                    m_NextHightLightTimer = 0.2f / (m_RollToNowGiftTimer * m_RollToNowGiftTimer);
                    // The interval is 0.2 / t² with t the approach clock. t = 2 gives 0.05 s and t
                    // = 1 gives 0.2 s; below about 0.82 s the interval is capped at 0.3 s, so the
                    // steps slow down to a steady crawl.
                    if (m_NextHightLightTimer < 0f)
                    {
                        // 最大播放时间到且不是停止点，微速一点
                        m_NextHightLightTimer = 0.3f;
                    }
                    else if (m_NextHightLightTimer < 0.05f)
                    {
                        // 非停止点最快就只有慢一点的速度
                        m_NextHightLightTimer = 0.05f;
                    }
                    else if (m_NextHightLightTimer > 0.3f)
                    {
                        // 非停止点最慢就是快一点的速度
                        m_NextHightLightTimer = 0.3f;
                    }

                    // Stops the next time HightLightNext returns the result cell; the approach
                    // began on that cell, so the highlight has to come back around to it. The
                    // blink starts, results are shown, the gift sound is chosen, and the
                    // take-prize message is sent.
                    if (m_SCSlotDoDrawMsg != null && m_SCSlotDoDrawMsg.Result != null && m_SCSlotDoDrawMsg.Result[0] != null && nPos == m_SCSlotDoDrawMsg.Result[0].Position)
                    {
                        // 到达停止点
                        m_NextHightLightTimer = -1f;
                        m_TwinkleTimer = 0.2f;
                        m_FruitSlotsUI.ShowSlotResults(m_SCSlotDoDrawMsg);
                        PlayGiftSound();
                        Send_SureGetGiftMsg();
                    }
                } 
            }
        }

        // 开始转动的时间控制
        if (m_RollGiftTimer > 0)
        {
            // The draw request is sent only once. After the send the timer stays at or below zero
            // and is no longer ticked, which blocks a second send.
            m_RollGiftTimer -= fDeltaUpdateTime;
            if (m_RollGiftTimer <= 0f)
            {
                Send_StartSlotMsg(m_CurrentRollCount);
            }
        }

        // Runs down only to just below zero. From there the approach interval stays at its 0.3 s
        // cap.
        if (m_RollToNowGiftTimer > 0)
        {
            m_RollToNowGiftTimer -= fDeltaUpdateTime;
        }
        // Alternates show and hide every 0.2 s until StartRollSlot or UI teardown sets the timer
        // to -1.
        if (m_TwinkleTimer > 0)
        {
            m_TwinkleTimer -= fDeltaUpdateTime;
            if (m_TwinkleTimer <= 0)
            {
                if (m_bShowHightLight)
                {
                    m_FruitSlotsUI.HideTwinkleHightLight();
                    m_bShowHightLight = false;
                }
                else
                {
                    m_FruitSlotsUI.ShowTwinkleHightLight();
                    m_bShowHightLight = true;
                }

                m_TwinkleTimer = 0.2f;
            }
        }
    }
    // Update计时器控制获取奖池
    //===================================================================================


    public void UiLoadFinish()
    {
        // Init must run first because it fetches m_FruitSlotsUI and m_PlayerControl, which the
        // rest of this method uses. Spin timers are reset so the new UI starts idle with the
        // highlight on cell 0. Then the item, free count, player model and pool figures are pushed
        // to it.
        Init();
        
        m_NextHightLightTimer = -1f;
        m_RollGiftTimer = 0f;
        m_RollToNowGiftTimer = 0f;
        m_bGoToIndex = false;
        m_TwinkleTimer = -1f;
        if (m_FruitSlotsUI != null)
        {
            m_FruitSlotsUI.HightLightIndex(0);
            m_FruitSlotsUI.RefreshSlotData(m_FruitSlotsData);
        }

        RefreshBagItem();
        RefreshFreeCount();

        CreateControlPlayer();
        RefreshSlotPool();
    }

    public void UiDestroyFinish()
    {
        // Every timer is stopped, including pool polling at -1, so Update changes nothing after
        // the UI is gone.
        m_NextHightLightTimer = -1f;
        m_RollGiftTimer = 0f;
        m_RollToNowGiftTimer = 0f;
        m_UpdatePoolTimer = -1f;
        m_TwinkleTimer = -1f;
        m_bGoToIndex = false;

        //关闭声音的播放
        SoundTools.StopSound(SOUND_ID.SOUND_ID_UI_FRUIT_START);
    }

    private void OpenSlotUI()
    {
        // Clears the mall flag, replaces all UI with the slot UI, and loads two effect-table
        // entries, keeping their unique IDs in the two effect properties. Polling is armed and the
        // first pool request is sent at once; its reply reaches the UI only after the UI has
        // loaded.
        BOpenMallUI = false;

        DynamicUI.GetInstance().DestroyAllUI();
        DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.FruitSlotsUI,GUIBase.EUIShowType.Main);

        //播放光效
        EffectList effect = DataLoader.GetInstance().GetEffectList(707);
        if (null != effect)
        {
            FruitEffUniqueID = EffectTools.Instance.LoadAsset(effect.M_szPKGName, (EFFECT_ID)effect.M_wId, effect.M_szName, true);
        }
       
        //播放光效 move to 场景 不是UI
        EffectList effectUI = DataLoader.GetInstance().GetEffectList(708);
        if (null != effectUI)
        {
            FruitEffUniqueID2 = EffectTools.Instance.LoadAsset(effectUI.M_szPKGName, (EFFECT_ID)effectUI.M_wId, effectUI.M_szName, true);
        }

        
        if (m_FruitSlotsCfg == null)
        {
            m_FruitSlotsCfg = GlobalScriptInstanceMgr.Instance._DataLoader.GetBaseCfg().FruitSlots;
        }
        if (m_FruitSlotsCfg != null)
        {
            m_UpdatePoolTimer = m_FruitSlotsCfg.RefreshInterval;
        }
        Send_RefreshSlotPrizePoolMsg();
    }

    public void StartRollSlot()
    {
        // Guards run in this order: no UI; a roll already waiting or spinning; no item selected or
        // no data for it; nothing to pay with; too few items plus free draws for the count; too
        // few free bag cells. Example: 1 held plus 2 free with a count of 5 opens the buy prompt,
        // and 50 cells with 48 used and a count of 5 shows the bag tip for 2 s.
        if (m_FruitSlotsUI == null)
        {
            return;
        }

        if (m_RollGiftTimer > 0 || m_NextHightLightTimer > 0)
        {
            // 已经开始游戏了
            return;
        }

        m_CurrentRollCount = m_FruitSlotsUI.GetCurrentRollCount();

      
        
        if (m_ItemID <= 0 || m_FruitSlotsData == null)
        {
            // The buy prompt's callback is BuyFruitSlot, which leaves for the mall when confirmed.
            MessageBox.Instance.CreateMessageIdBox(MESSAGE_ID.FRUIT_NO_ITEM, BuyFruitSlot, null);
            return;
        }

        if (!m_HaveItem && m_FreeLotteryCount <= 0)
        {
            MessageBox.Instance.CreateMessageIdBox(MESSAGE_ID.FRUIT_NO_ITEM, BuyFruitSlot, null);
            return;
        }
        else
        {
            if (m_bHaveItemCount + m_FreeLotteryCount < m_CurrentRollCount)
            {
                MessageBox.Instance.CreateMessageIdBox(MESSAGE_ID.FRUIT_NO_ITEM, BuyFruitSlot, null);
                return;
            }
            else if (Bag.Instance.CellCount - Bag.Instance.CurrItemsCount < m_CurrentRollCount)
            {
                MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.LOTTERY_BAG_NOCELLS, 2.0f);
                return;
            }
        }

        // The fast phase starts after 0.2 s. The old reply is dropped so this spin can only stop
        // on the reply to the current roll.
        m_FruitSlotsUI.ClearSlotGiftData();

        // 没有转动，开始转动
        m_NextHightLightTimer = 0.2f;
        m_bGoToIndex = false;
        m_TwinkleTimer = -1f;
        m_FruitSlotsUI.ShowTwinkleHightLight();
        m_SCSlotDoDrawMsg = null;
        if (m_FruitSlotsCfg != null)
        {
            // Random.Range with floats returns a value between MinTime and MaxTime inclusive; 1.5
            // s is taken off and the result is floored at 0.5 s. Example: MinTime 3 and MaxTime 5
            // give a wait of 1.5 to 3.5 s, while MinTime 1 and MaxTime 1.5 always give 0.5 s.
            m_RollGiftTimer = UnityEngine.Random.Range(m_FruitSlotsCfg.MinTime, m_FruitSlotsCfg.MaxTime) - 1.5f;
            if (m_RollGiftTimer < 0.5f)
            {
                m_RollGiftTimer = 0.5f;
            }
        }

        SoundTools.PlaySound(m_SoundPlayId);
    }

    // 界面响应回调
    public void BuyFruitSlot(bool bOk, System.Object param)
    {
        // BOpenMallUI stays true after the mall opens, until OpenSlotUI clears it.
        if (bOk)
        {
            DynamicUI.GetInstance().DestroyAllUI();
            Mall.Instance.OpenMallUI();
            BOpenMallUI = true;
        }
    }

    public void StartSlotClick()
    {
        StartRollSlot();
    }

    //创建控制角色
    public void CreateControlPlayer()
    {
        //创建或返回一个玩家对象
        m_bCreateplayer = false;
        // Borrows the controlled player's model for the slot UI. Its local position, rotation,
        // scale, layer and parent are saved first so ResetControlPlayer can put it back. If there
        // is no player or no PlayerParent, nothing is saved or moved.
        m_DancePlayer = m_PlayerControl.ControlPlayer;
        if (m_DancePlayer == null || m_FruitSlotsUI.PlayerParent == null)
            return;


        //修改模型位置
        m_PlayerOldPos = m_DancePlayer.gameObject.transform.localPosition;
        m_PlayerOldRot = m_DancePlayer.gameObject.transform.localRotation;
        m_PlayerOldScale = m_DancePlayer.PlayerScale;

        m_PlayerOldLayer = m_DancePlayer.PlayerLayer;
        m_PlayerOldParent = m_DancePlayer.transform.parent;
        m_DancePlayer.SetUseDynamicLight(false);
        // Reparenting comes before zeroing the local transform, so the model sits exactly at
        // PlayerParent. PlayerParent itself is placed from the sex-specific UI transform when one
        // exists.
        m_DancePlayer.gameObject.transform.parent = m_FruitSlotsUI.PlayerParent;

        //按移动hud界面功能需求  增加适应hud上角色尺寸适应调整
        if ((GlobalScriptInstanceMgr.Instance.GetOtherUIPlayerTrans(bLotteryDataSex) != null))
        {
            m_FruitSlotsUI.PlayerParent.position = GlobalScriptInstanceMgr.Instance.GetOtherUIPlayerTrans(bLotteryDataSex).transform.position;
            m_FruitSlotsUI.PlayerParent.localScale = GlobalScriptInstanceMgr.Instance.GetOtherUIPlayerTrans(bLotteryDataSex).transform.localScale;
            m_FruitSlotsUI.PlayerParent.localRotation = GlobalScriptInstanceMgr.Instance.GetOtherUIPlayerTrans(bLotteryDataSex).transform.localRotation;
        }

        m_DancePlayer.gameObject.transform.localPosition = Vector3.zero;
        m_DancePlayer.gameObject.transform.localScale = Vector3.one;
        m_DancePlayer.gameObject.transform.localRotation = Quaternion.identity;

        // PlayerScale is set back to its saved value after the transform's localScale has been
        // reset to one.
        m_DancePlayer.PlayerScale = m_PlayerOldScale;
        m_DancePlayer.PlayerLayer = ELayer.UI2D;
        m_DancePlayer.Visiable(true);

        ActivePlayerAnim();
        m_DancePlayer.SetShowRideWingType(EShowRideWingType.All);
        m_FruitSlotsUI.SetDancePlayer(m_DancePlayer, bLotteryDataSex);
    }

    //变更穿戴
    public void ChangeAvatar(int nItemId)
    {
        // Tries the avatar item on the borrowed model and plays the change animation for its part.
        // An unknown ID or a missing model is ignored.
        BaseAvatar item = DataLoader.GetInstance().GetBaseAvatar(nItemId);
        if (item == null)
        {
            return;
        }

        if (null == m_DancePlayer)
        {
            return;
        }

        m_PlayerControl.PutOnAvatar(m_DancePlayer, nItemId);

        //播放换装动作
        m_DancePlayer.PlayChangeAvatarAnim(item.ePart);
        return;
    }

    //还原玩家
    public void ResetControlPlayer()
    {
        // Must follow a CreateControlPlayer call that got past its early return; otherwise the
        // saved fields hold earlier or default values.
        GlobalScriptInstanceMgr.Instance._UICameraScript.allowMultiTouch = false;                          //禁止鼠标交互，不加这句话暂时碰场景物体能旋转

        if (m_DancePlayer == null)
            return;

        // Unity's bool conversion is false for a destroyed object, so this catches a model that
        // was destroyed while the reference was still set.
        if (!m_DancePlayer)
            return;

        m_DancePlayer.gameObject.SetActive(true);
        // The parent is restored before the local values, because those values are relative to it.
        // The worn avatar is then reset.
        m_DancePlayer.gameObject.transform.parent = m_PlayerOldParent;
        m_DancePlayer.gameObject.transform.localRotation = m_PlayerOldRot;
        m_DancePlayer.PlayerScale = m_PlayerOldScale;
        m_DancePlayer.PlayerLayer = m_PlayerOldLayer;
        m_DancePlayer.gameObject.transform.localPosition = m_PlayerOldPos;
        m_PlayerControl.ResetAvatar();
    }

    //播放循环动作
    public void ActivePlayerAnim()
    {
        if (m_DancePlayer != null)
            m_DancePlayer.ResetPlayerAnimations();
    }

    //打开选择水果类型界面
    public void OpenSelectFruit()
    {
        // Hands the UI every fruit-slot stack in bag order, including several stacks that share
        // one table ID.
        List<PropsItem> itemList = new List<PropsItem>();

        foreach (PropsItem item in Bag.Instance.PropsItemList)
        {
            if (item.ItemBase.EFirstType == ItemFirstType.ItemFirstType_FruitSlots)
            {
                itemList.Add(item);
            }
        }

        m_FruitSlotsUI.OpenSelectFruit(itemList);
    }

    public void OnItemClick(int nIndex)
    {
        // Highlights the clicked cell, removes any try-on, then tries on every extra award placed
        // at that cell: player sex 0 takes ItemID_M and any other value takes ItemID_F. Several
        // awards on one cell are tried on in list order.
        m_FruitSlotsUI.HightLightIndex(nIndex);

        if (m_FruitSlotsData == null)
        {
            return;
        }

        if (m_PlayerControl != null)
        {
            m_PlayerControl.ResetAvatar();
        }
        
        int nItemId;
        foreach (OtherAwardData data in m_FruitSlotsData.OtherAward)
        {
            if (data == null)
            {
                continue;
            }

            if (data.UIPos != nIndex)
            {
                continue;
            }

            if (m_PlayerControl.GetControlPlayerSex() == 0)
            {
                nItemId = data.ItemID_M;
            }
            else
            {
                nItemId = data.ItemID_F;
            }

            //更换模型
            ChangeAvatar(nItemId);
        }        
    }

    private void PlayGiftSound()
    {
        // Plays GIFT1 if any result cell in the reply matches any fixed-award cell, and GIFT2
        // otherwise; with no reply or no fixed awards it plays GIFT2.
        bool bTriple = false;
        if (m_SCSlotDoDrawMsg != null && m_SCSlotDoDrawMsg.Result != null && m_FruitSlotsData != null && m_FruitSlotsData.FixAward != null)
        {
            foreach (SlotDrawResult result in m_SCSlotDoDrawMsg.Result)
            {
                foreach (FixAwardData data in m_FruitSlotsData.FixAward)
                {
                    if (result.Position == data.UIPos)
                    {
                        bTriple = true;
                        break;
                    }
                }
            }
        }
        if (bTriple)
        {
            SoundTools.PlaySound(SOUND_ID.SOUND_ID_UI_FRUIT_GIFT1);
        }
        else
        {
            SoundTools.PlaySound(SOUND_ID.SOUND_ID_UI_FRUIT_GIFT2);
        }
    }

    public void SetLeftFreeTimes(int count)
    {
        // The count is stored even without a UI, so it still counts in StartRollSlot's payment
        // check.
        m_FreeLotteryCount = count;
        if (m_FruitSlotsUI == null)
        {
            return;
        }
        m_FruitSlotsUI.SetLeftFreeTimes(count);
    }

    public void RefreshFreeCount()
    {
        // Re-pushes the stored count to a UI that loaded after the count was set.
        SetLeftFreeTimes(m_FreeLotteryCount);
    }
}
