/*
 * Runs the egg-breaking lottery screen as a lazily created singleton. It picks a lottery item and
 * its pool data, counts matching bag items, prices any shortfall in diamonds, and drives a small
 * state machine (None, Init, RollGift, BrokeEgg, ShowGift) whose timed steps are ticked by Update
 * on real time. Break requests go to the server through ClientNetwork, and the result, egg-list,
 * default-ID and rest-times handlers feed replies back into state changes and refreshes of the
 * GUILottery panel taken from DynamicUI. It also borrows the player's avatar model, reparents it
 * under the panel, dresses it in preview outfits tracked in m_selectedIDs, and puts back the saved
 * transform in ResetControlPlayer. UiLoadFinish has to run once the panel exists, because
 * ChangeLotteryState and Update do nothing while the panel, lottery data or config is null.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Linq;

public class LotteryMgr
{
    /// <summary>
    /// Created and initialised on the first read of Instance, and kept for the rest of the session.
    /// </summary>
    static LotteryMgr s_Instance;
    private ClientDataLoader m_ClientLoader;
    private ClientNetwork m_ClientNetwork;
    /// <summary>
    /// Table ID of the lottery item in use, set by SetLotteryItem. It stays 0 until then, and
    /// CheckBrokeCondition does nothing while it is 0 or negative.
    /// </summary>
    private long m_ItemID = 0;
    /// <summary>
    /// Pool config looked up from m_ItemID. While it is null, Update and ChangeLotteryState do
    /// nothing, so no break can start.
    /// </summary>
    private LotteryData m_LotteryData = null;
    private ELotteryState m_CurrentState;
    private DynamicUI m_DynamicUI;
    private GUILottery m_LotteryUI = null;
    /// <summary>
    /// Countdown in seconds for the BrokeEgg phase. When it crosses zero, Update either shows the
    /// gift or sends the request, then sets it to -1 so the step fires only once.
    /// </summary>
    private float m_fStateTimer = 0f;
    /// <summary>
    /// Set to 0.1 on entering ShowGift. StartBrokeEgg restarts from ShowGift only after Update has
    /// counted it down to zero, which ignores a click that lands right as the result appears.
    /// </summary>
    private float m_fIceTimer = 0f;
    private float m_fRollStopTimer = 0f;
    private float m_LastUpdateTimer = 0f;
    /// <summary>
    /// Counts down in BrokeEgg. At zero the broken egg is shown and, for a single result, the gift
    /// as well.
    /// </summary>
    private float m_HideEggTimer = 0f;
    private float m_EggKickTimer = 0f;
    /// <summary>
    /// Starts at -1, which means no egg has been picked. StartBrokeEgg shows a pick-an-egg prompt
    /// instead of breaking while it is negative, and ResetControlPlayer sets it back to -1.
    /// </summary>
    private int m_RollGiftItemIndex = -1;  /// 目前滚动抽奖跳到的道具索引
    private LotteryCfg m_LotteryCfg = null;
    /// <summary>
    /// The last non-empty server result, sorted by rare level. ChangeLotteryState reads it in
    /// ShowGift, and ResetEggPool clears it.
    /// </summary>
    private IxbeLix.SCLotteryResultMsg m_ShowGiftMsg = null;
    PlayerControl m_PlayerControl;
    PlayerAvatarBodyCtrl playerAvtCtrl;
    /// <summary>
    /// Set by BuyEgg when the player leaves for the mall, and cleared again by OpenLotteryUI.
    /// </summary>
    public bool BOpenMallUI = false;

     private bool m_HaveItem = false;
    /// <summary>
    /// Free breaks left for the current item. They count the same as owned items when the diamond
    /// shortfall is worked out.
    /// </summary>
    private int m_FreeLotteryCount = 0;
    /// <summary>
    /// The raw last result, stored even when it is empty. It is passed to the push-grade check
    /// after a gift is closed.
    /// </summary>
    public IxbeLix.SCLotteryResultMsg lastResult;
    /// <summary>
    /// Eggs per break, re-read from the panel before each use. A value of 1 takes the single-break
    /// path (send first, animate after the reply); anything larger animates first.
    /// </summary>
    int m_BrokeEggTimes = 1;
    /// <summary>
    /// Sum of every bag stack whose table ID matches m_ItemID. RefreshBagItem recomputes it; it
    /// does not include free breaks.
    /// </summary>
    int m_bHaveItemCount = 0;
    /// <summary>
    /// 0 selects the male pool and 1 the female pool. SetLotteryItem derives it from the item's
    /// first type.
    /// </summary>
    private byte m_bLotteryDataSex;

    List<AwardShow> m_AwardShowAvatarList; // 显示的套装模型列表
    List<AwardShow> m_AwardShowRewardList; // 显示的奖励列表
    /// <summary>
    /// ShowAvatarClick wraps it around both ends of m_AwardShowAvatarList.
    /// </summary>
    int m_AwardShowAvatarIndex = 0; // 显示的装备列表索引
    bool m_bViewLotteryPool = false;

    /// <summary>
    /// Filled from the server's usable-egg list in RefreshSelectEggUI. An empty reply leaves the
    /// previous list in place.
    /// </summary>
    List<int> selectLotteryIdArray;
    int selectEggID;
    /// <summary>
    /// A nonzero value overrides the config's default male lottery ID; 0 means the config value is
    /// used.
    /// </summary>
    int defaultMaleID = 0;
    int defaultfeMaleID = 0;

    /// <summary>
    /// Server item info keyed by item ID, read by GetEggPriceByID for the diamond cost per break.
    /// Both receive handlers clear it first, so a default-lottery reply leaves exactly one entry.
    /// </summary>
    Dictionary<int, IxbeLix.LotteryItemInfo> CanSelectLotteryInfos = new Dictionary<int, IxbeLix.LotteryItemInfo>();
    /// <summary>
    /// PutOnAvatarToList keeps it free of duplicates and of 0.
    /// </summary>
    public List<int> m_selectedIDs = new List<int>(); // 已经预览穿上的装备
    /// <summary>
    /// The last ID passed to ChangeAvatar. GetAllSelectItemIDs appends it after the list.
    /// </summary>
    public int m_currentSelect;

    /// <summary>
    /// Only when this is true does RefreshSelectEggUI push the received egg list into the panel.
    /// </summary>
    public bool isRefreshSelectPanelUI = false;

    /// <summary>
    /// Transform, scale, layer and parent of the borrowed avatar, saved in CreateControlPlayer
    /// before reparenting and put back in ResetControlPlayer.
    /// </summary>
    private Vector3 m_PlayerOldPos;
    private Quaternion m_PlayerOldRot;
    private Vector3 m_PlayerOldScale;
    private ELayer m_PlayerOldLayer;
    private Transform m_PlayerOldParent;
    private DancePlayer m_DancePlayer;
    /// <summary>
    /// When true, ResetControlPlayer deletes the model instead of restoring it; CreateControlPlayer
    /// clears it.
    /// </summary>
    private bool m_bCreateplayer = false;
    private bool m_bJustOpenUI = false;

    /// <summary>
    /// The order matters, because GetItemTime casts the pool's integer Time field to this enum: 0
    /// is one day through 4 forever. Any value past month falls through to the forever text in
    /// GetItemTimeStr.
    /// </summary>
    enum EnumItemTime
    {
        OneDay, //1天
        ThereDay,	//3天
        Week,	//1周
        month,//1月
        forever,//永久
    }

    /// 抽奖状态
    public enum ELotteryState
    {
        /// <summary>
        /// None also covers waiting for a server reply, because Send_LotteryMsg sets it before
        /// sending.
        /// </summary>
        ELotteryState_None = 0,
        ELotteryState_Init,
        /// <summary>
        /// RollGift never persists: entering it immediately moves on to BrokeEgg.
        /// </summary>
        ELotteryState_RollGift,
        ELotteryState_BrokeEgg,
        ELotteryState_ShowGift,
        ELotteryState_Max,
    };

    public LuckyCarnivalCfg LuckyCfg    // 幸运嘉年华
    {
        get
        {
            // Resolved from the base config on first use and cached. While the config is missing,
            // each read tries again and returns null.
            if(luckyCfg == null)
            {
                if (DataLoader.GetInstance().GetNewBaseCfg() != null)
                {
                    luckyCfg = DataLoader.GetInstance().GetNewBaseCfg().LuckyCarnivalCfg;
                }
                if (luckyCfg == null)
                {
                    return null;
                }
            }
            return luckyCfg;
        }
    }

    private int restTimes;

    List<int> lotteryIDs;
    public List<int> LotteryIDs
    {
        get
        {
            // Built once, from every lottery entry whose Sex equals the controlled player's sex (0
            // when there is no player). The field is assigned before the table check, so if the
            // table is missing the first read returns null and later reads return the cached empty
            // list.
            if (lotteryIDs == null)
            {
                lotteryIDs = new List<int>();
                List<LotteryData> lotteryDatas = DataLoader.GetInstance().GetLotteryIDArray();
                if (lotteryDatas == null)
                {
                    return null;
                }
                int selfSex = (PlayerControl.GetInstance().ControlPlayer != null ? PlayerControl.GetInstance().ControlPlayer.PlayerSex : 0);
                for (int i = 0; i < lotteryDatas.Count; i++)
                {
                    LotteryData data = lotteryDatas[i];
                    if (data == null)
                        continue;
                    if (data.Sex == selfSex)
                    {
                        lotteryIDs.Add(data.ItemID);
                    }
                }
            }
            return lotteryIDs;
        }

    }

    public int LotteryTimes1    // 1次开蛋的时间
    {
        get
        {
            // 0 is treated as not yet loaded, so a config value of 0 is read again on every
            // access.
            if (lotteryTimes1 == 0)
            {
                if (LuckyCfg != null)
                {
                    lotteryTimes1 = LuckyCfg.LotteryLowGrade;
                }
            }
            return lotteryTimes1;
        }
    }
   
    int lotteryTimes1;

    public int LotteryTimes10   // 10次开蛋的时间
    {
        get
        {
            // Cached from the mid grade in the same way, and compared against result counts to
            // pick the tracking event.
            if (lotteryTimes10 == 0)
            {
                if (LuckyCfg != null)
                {
                    lotteryTimes10 = LuckyCfg.LotteryMidGrade;
                }
            }
            return lotteryTimes10;
        }
    }

    int lotteryTimes10;

    public int LotteryTimes50   // 50次开蛋的时间
    {
        get
        {
            // Cached from the high grade in the same way.
            if (lotteryTimes50 == 0)
            {
                if (LuckyCfg != null)
                {
                    lotteryTimes50 = LuckyCfg.LotteryHighGrade;
                }
            }
            return lotteryTimes50;
        }
    }

    int lotteryTimes50;

    LuckyCarnivalCfg luckyCfg;

    LotteryDefaultCfg _cfgLottery;
    LotteryDefaultCfg cfgLottery
    {
        get
        {
            // Loaded on first use; it stays null, and is retried, while the base config is
            // missing.
            if (_cfgLottery == null)
            {
                NewBaseCfg cfgBase = DataLoader.GetInstance().GetNewBaseCfg();
                if (cfgBase == null)
                    return null;
                _cfgLottery = cfgBase.LotteryDefaultCfg;
            }

            return _cfgLottery;
        }
    }

    private int maleID
    {
        get
        {
            // A nonzero override set through SetDefaultID or a default-lottery reply wins.
            // Otherwise the config value is used, or -1 when there is no config.
            if (defaultMaleID != 0)
                return defaultMaleID;

            if (cfgLottery == null)
                return -1;

            return cfgLottery.LotteryIDMale;
        }
        set
        {
            defaultMaleID = value;
        }
    }
    private int femaleID
    {
        get
        {
            // The female counterpart of maleID, with the same order: override first, then config,
            // then -1.
            if (defaultfeMaleID != 0)
                return defaultfeMaleID;

            if (cfgLottery == null)
                return -1;

            return cfgLottery.LotteryIDFemale;
        }

        set
        {
            defaultfeMaleID = value;
        }
    }

    // 用来存储当前选中的蛋多id
    public List<int> SelectLotteryIdArray
    {
        get
        {
            return selectLotteryIdArray;
        }
        set
        {
            selectLotteryIdArray = value;
        }
    }

    // 用来存储当前讲打破的开蛋id
    public int SelectEggID
    {
        get
        {
            return selectEggID;
        }
        set
        {
            selectEggID = value;
        }
    }

    public long getDefaultID()
    {
        long id = 0;
        if (id == maleID || id == femaleID)
            return id;

        if (m_PlayerControl.GetControlPlayerSex() == 1)
        {
            return femaleID;
        }

        return maleID;
    }

    #region PublicFunction
    /// <summary>
    /// 初始化
    /// </summary>
    public static LotteryMgr Instance
    {
        get
        {
            // The first access creates the instance and runs Init. UiLoadFinish runs Init again
            // later so the panel reference is picked up once the panel exists.
            if (s_Instance == null)
            {
                s_Instance = new LotteryMgr();
                s_Instance.Init();
            }
            return s_Instance;
        }
    }
    /// <summary>
    /// 设置打开幻化界面的人角色控制器
    /// </summary>
    /// <param name="ctrl"></param>
    public void SetPlayerAvatarCtrl(PlayerAvatarBodyCtrl ctrl)
    {
        playerAvtCtrl = ctrl;
    }

    /// <summary>
    /// 初始化，因为ClientDataLoader不能在DontDestroyOnLoad的物体身上加依赖关系，导致单例取不到GetIdentity()里的FindGameObjectWithTag()，这里加入懒加载
    /// </summary>
    private void Init()
    {
        m_DynamicUI = DynamicUI.GetInstance();
        m_PlayerControl = PlayerControl.GetInstance();
        // The scene objects are found by absolute path. If GameLogic is absent, the loader and
        // lottery config stay unset, which keeps Update and ChangeLotteryState inert.
        GameObject goInstance = GameObject.Find("/CommonScript/GameLogic");
        if (null != goInstance)
        {
            m_ClientLoader = goInstance.GetComponent<ClientDataLoader>();
            m_LotteryUI = m_DynamicUI.LotteryUI;
            // m_LotteryCfg is read only when both the data loader and its base config exist.
            if (GlobalScriptInstanceMgr.Instance._DataLoader != null && GlobalScriptInstanceMgr.Instance._DataLoader.GetBaseCfg() != null)
            {
                m_LotteryCfg = GlobalScriptInstanceMgr.Instance._DataLoader.GetBaseCfg().LotteryCfg;
            }
        }

        GameObject goInstance2 = GameObject.Find("/CommonScript/ClientNetwork");
        if (null != goInstance2)
        {
            m_ClientNetwork = goInstance2.GetComponent<ClientNetwork>();
        }

        // A second chance to fetch the panel when the GameLogic object was not found.
        if (null == m_LotteryUI && m_DynamicUI != null)
        {
            m_LotteryUI = m_DynamicUI.LotteryUI;
        }

        m_AwardShowAvatarIndex = 0;
        m_bViewLotteryPool = false;
        // Bag change events call back into RefreshBagItem, so the owned-egg count follows use and
        // deletion.
        EventMgr.Instance.RegisterEvent(EEventType.UpdateItemCount, UpdateItemCount);
        EventMgr.Instance.RegisterEvent(EEventType.UpdateDeleteItem, UpdateDeleteItem);
    }

    /// <summary>
    /// 转动状态计时
    /// </summary>
    public void Update()
    {
        // The panel is asked to check whether breaking is available on every tick, before any of
        // the early returns.
        if (DynamicUI.GetInstance().LotteryUI != null)
        {
            DynamicUI.GetInstance().LotteryUI.checkBreakVisible();//检查一次砸蛋可用性
        }

        // Measures real time rather than scaled game time, so the lottery timers keep running when
        // the time scale changes. The field starts at 0, so the first call measures time since
        // startup.
        float fTimeElapse = Time.realtimeSinceStartup - m_LastUpdateTimer;
        m_LastUpdateTimer = Time.realtimeSinceStartup;

        if (m_LotteryUI == null)
        {
            return;
        }

        if (m_LotteryData == null || m_LotteryCfg == null)
        {
            return;
        }

        // None, Init and RollGift need no work per frame; their changes come from clicks and
        // server replies.
        if (m_CurrentState == ELotteryState.ELotteryState_None)
            return;
        else if (m_CurrentState == ELotteryState.ELotteryState_Init)
        {
            return;
        }
        else if (m_CurrentState == ELotteryState.ELotteryState_RollGift)
        {
            return;
        }
        else if (m_CurrentState == ELotteryState.ELotteryState_BrokeEgg)
        {
            m_LotteryUI.hideEggBrokenIcon(false);
            if (m_EggKickTimer > 0)
            {
                m_EggKickTimer -= fTimeElapse;
            }

            // When the hide timer ends, the broken egg is shown. For a single result the gift is
            // shown too, and the state timer is restarted at the kick time plus 0.1: with a kick
            // time of 1.5 the gift view lasts 1.6 seconds before ShowGift.
            if (m_HideEggTimer > 0)
            {
                m_HideEggTimer -= fTimeElapse;
                if (m_HideEggTimer <= 0f)
                {
                    m_LotteryUI.ShowBrokenEgg();

                    if (m_ShowGiftMsg != null && m_ShowGiftMsg.ItemList.Count == 1 && m_ShowGiftMsg.ItemList != null)
                    {
                        m_LotteryUI.ShowLotteryGift(ConstellationLotteryLogicMain.Cast_LotteryData(m_ShowGiftMsg.ItemList[0]), m_LotteryData);
                        m_fStateTimer = GlobalScriptInstanceMgr.Instance._DataLoader.GetBaseCfg().LotteryCfg.LotteryEggKickTime + 0.1f;
                    }
                }
            }

            if (m_fStateTimer > 0.0f)
            {
                m_fStateTimer -= fTimeElapse;
                if (m_fStateTimer <= 0.0f)
                {
                    // Single break: the request was already sent, and the reply moved the state
                    // from None into BrokeEgg, so this step enters ShowGift. Multi-break: the
                    // animation ran first, so this step sends the request, and the reply goes
                    // straight to ShowGift.
                    if (m_BrokeEggTimes == 1)
                    {
                        ChangeLotteryState(ELotteryState.ELotteryState_ShowGift);
                    }
                    else
                    {
                        Send_LotteryMsg(m_BrokeEggTimes);
                    }
                    m_fStateTimer = -1.0f;
                }
            }
        }
        else if (m_CurrentState == ELotteryState.ELotteryState_ShowGift) //ELotteryState_ShowGift 时只做冰冻计时
        {
            // This timer only gates how soon StartBrokeEgg may reset the screen.
            if (m_fIceTimer > 0.0f)
            {
                m_fIceTimer -= fTimeElapse;
            }
        }
    }

    /// <summary>
    /// 重置抽奖
    /// </summary>
    void ResetLottery()
    {
        // This only takes effect when the panel, data and config are all present, as
        // ChangeLotteryState requires.
        ChangeLotteryState(ELotteryState.ELotteryState_None);
    }

    /// <summary>
    /// 增加道具改变数量
    /// </summary>
    /// <param name="obj"></param>
    void UpdateItemCount(object obj)
    {
        if (m_LotteryUI == null)
            return;
        // obj carries the changed item's ID as a boxed long. The count is refreshed when that item
        // is no longer in the bag or has the current lottery table ID.
        if (obj == null)
            return;
        long id = (long)obj;
        Item item = Bag.Instance.FindItem(id);
        if (item == null || item.ItemTableID == (int)m_ItemID)
        {
            RefreshBagItem();
        }
    }

    /// <summary>
    /// 扣除道具
    /// </summary>
    /// <param name="obj"></param>
    void UpdateDeleteItem(object obj)
    {
        if (m_LotteryUI == null || obj == null)
            return;
        long id = (long)obj;

        // As in UpdateItemCount: a deleted item may already be gone from the bag, so a failed
        // lookup also triggers the refresh.
        Item delItem = Bag.Instance.FindItem(id);
        if (delItem == null || delItem.ItemTableID == (int)m_ItemID)
        {
            RefreshBagItem();
        }
    }

    /// <summary>
    /// 使用物品并打开UI
    /// </summary>
    public void UseLotteryItem(long id)
    {
        // The item and its data are set before the panel is created, so they are ready when
        // UiLoadFinish runs.
        SetLotteryItem(id);
        OpenLotteryUI();
    }

    public long CurrentItemId
    {
        get
        {
            return m_ItemID;
        }
    }
    // 解析当前结果道具的奖励时间
    public string GetItemTime(int pItemId)
    {
        // The pool is found through the current lottery item, not through pItemId. The male or
        // female list is then chosen by the controlled player's sex, and pItemId is searched in
        // it. Example: a pool entry with Time 2 maps to Week and gives "7" plus the day text.
        LotteryData data = DataLoader.GetInstance().GetLotteryDataByItemId(CurrentItemId);
        if (data == null)//用当前ItemID 查不到，那就默认永久。
        {
            return GetItemTimeStr(EnumItemTime.forever);// 永久
        }

        List<LotteryPool> tItemPoolList;//从配表里找当前列表

        if (PlayerControl.GetInstance().ControlPlayer.PlayerSex == 0)
        {
            tItemPoolList = data.VLotteryPoolMale;
        }
        else
        {
            tItemPoolList = data.VLotteryPoolFemale;
        }
        /// 减少开销
        for (int i = 0, imax = tItemPoolList.Count; i < imax; i++)
        {
            LotteryPool tItemPool = tItemPoolList[i];
            if (tItemPool.ItemID == pItemId)
            {
                return GetItemTimeStr((EnumItemTime)tItemPool.Time);
            }
        }

        return GetItemTimeStr(EnumItemTime.forever);
    }

    /// <param name="t"></param>
    /// <returns></returns>
    string GetItemTimeStr(EnumItemTime t)
    {
        // The day count is prepended to the localised day word: ThereDay gives "3" followed by
        // that text. Forever and any unknown value use a separate message.
        string netTxt = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.GUILD_DAY);
        if (t == EnumItemTime.OneDay)
        {
            return 1 + netTxt;
        }
        else if (t == EnumItemTime.ThereDay)
        {
            return 3 + netTxt;
        }
        else if (t == EnumItemTime.Week)
        {
            return 7 + netTxt;
        }
        else if (t == EnumItemTime.month)
        {
            return 30 + netTxt;
        }
        else
        {
            return DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.FOREVER_TEST); ;
        }
    }

    //刷新10次开蛋的次数
    public void CheckBreakEggCount10()
    {
        if (m_LotteryUI == null)
            return;

        // When the 10 box is checked, the 50 box is cleared so that only one multi-break count is
        // active.
        if (m_LotteryUI.M_50CheckBox != null)
        {
            if (m_LotteryUI.M_10CheckBox.isChecked)
            {
                m_LotteryUI.M_50CheckBox.Set(false, false);
            }
        }
       
        // The break count is re-read, the hit button returns to its Init look, and the cost text
        // is rebuilt.
        m_BrokeEggTimes = m_LotteryUI.GetBrokeEggTimes();
        m_LotteryUI.SetHitBtnState(LotteryMgr.ELotteryState.ELotteryState_Init);
        UpdateLotteryCountDescript();
        
    }

    //刷新50次开蛋的次数
    public void CheckBreakEggCount50()
    {
        if (m_LotteryUI == null)
            return;

        if (m_LotteryUI.M_10CheckBox != null)
        {
            // When the 50 box is checked, the 10 box is cleared so that only one multi-break count
            // is active.
            if (m_LotteryUI.M_50CheckBox.isChecked)
            {
                m_LotteryUI.M_10CheckBox.Set(false, false);
            }
        }
        m_BrokeEggTimes = m_LotteryUI.GetBrokeEggTimes();
        m_LotteryUI.SetHitBtnState(LotteryMgr.ELotteryState.ELotteryState_Init);
        UpdateLotteryCountDescript();
    }

    //刷新描述
    public void UpdateLotteryCountDescript()
    {
        string tips = string.Empty;

        // The rest-times event is fired even when no panel exists.
        EventMgr.Instance.FireEvent(EEventType.Lottery_RestTimes, restTimes);

        if(m_LotteryUI == null)
        {
            return;
        }

        tips = GetTipsBy10And50LotteryAndDiamond(m_LotteryUI.M_10CheckBox.isChecked, m_LotteryUI.M_50CheckBox.isChecked);
       
        m_LotteryUI.SetDescriptInfo(tips);
    }

    //获取该道具抽奖一次需要的钻石数量
    private int GetEggPriceByID(int id)
    {
        // Falls back to 0 when the server has not listed this item, which makes every diamond cost
        // on this screen read as 0.
        int tCoin = 0;
        IxbeLix.LotteryItemInfo t = null;

        CanSelectLotteryInfos.TryGetValue(id, out t);

        if(t != null)
        {
            tCoin = t.Cost;
        }

        return tCoin;
    }

 
    /// <summary>
    /// 根据砸蛋次数、道具数和钻石生成提示文字
    /// </summary>
    /// <param name="checkState10"></param>
    /// <param name="checkState50"></param>
    /// <returns></returns>
    private string GetTipsBy10And50LotteryAndDiamond(bool checkState10, bool checkState50)
    {
        if (m_LotteryUI == null)
        {
            return string.Empty;
        }

        // Three texts are possible. If owned items cover the break, the owned count is shown. With
        // no owned items, only the diamond cost is shown. Otherwise the text shows items, breaks
        // and diamonds. Example: 10 breaks, 3 items, 1 free, price 20 gives (10 - 4) * 20 = 120
        // diamonds with the mixed text.
        m_BrokeEggTimes = m_LotteryUI.GetBrokeEggTimes();
        int hitEggCount = m_bHaveItemCount;//先读物品。
        int needDiamond = GetEggPriceByID((int)CurrentItemId);
        int useDiamond = (m_BrokeEggTimes - (m_bHaveItemCount + m_FreeLotteryCount)) * needDiamond;

        int haveDiamond = Bag.Instance.Diamond;
        string tips = string.Empty;

        if (hitEggCount >= m_BrokeEggTimes)
        {
            string content = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.EGG_HaveEggCount);
            tips = StringFormat.Format(content, new string[] { hitEggCount.ToString() });
            
        }
        else
        {
            if (hitEggCount == 0)
            {
                string content = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.EGG_OnlyUseDiamond);
                tips = StringFormat.Format(content, new string[] { useDiamond.ToString() });
                return tips;
            }

            string content2 = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.EGG_EggAndDiamond);
            tips = StringFormat.Format(content2, new string[] { hitEggCount.ToString(), m_BrokeEggTimes.ToString(), useDiamond.ToString() });
        }
        return tips;
    }

    /// <summary>
    /// 设置默认的ID
    /// </summary>
    public void SetDefaultID(int maleId, int femaleId)
    {
        // Nonzero values take priority over the config defaults in maleID and femaleID.
        maleID = maleId;
        femaleID = femaleId;
    }
    

    /// <summary>
    /// 检查剩余次数、道具和钻石是否足够砸蛋
    /// </summary>
    public void CheckBrokeCondition()
    {
        // restTimes stays 0 until the server sends UpdateLotteryRestTimes, so every break is
        // refused with a message until then. This check runs before the panel check.
        if (restTimes <= 0)
        {
            ClientLog.Instance.LogEx("break egg times not enough");
            MessageBox.Instance.CreateMessageIdBoxOnlyOk(MESSAGE_ID.EGG_BreakTimesNotEnough, null, null);
            return;
        }

        if (m_LotteryUI == null)
            return;

        m_BrokeEggTimes = m_LotteryUI.GetBrokeEggTimes();

        if (m_ItemID <= 0)
            return;

        if (m_LotteryData == null)
            return;

        // Resources are checked only in Init and RollGift. In the other states control goes
        // straight to StartBrokeEgg, which handles None and ShowGift itself.
        if (m_CurrentState == ELotteryState.ELotteryState_Init || m_CurrentState == ELotteryState.ELotteryState_RollGift)
        {
            if (m_bHaveItemCount + m_FreeLotteryCount >= m_BrokeEggTimes)
            {
                // Each break needs a free bag cell. Example: 50 cells with 45 used and 10 breaks
                // leaves 5 < 10, so a tip is shown and nothing is sent.
                if (Bag.Instance.CellCount - Bag.Instance.CurrItemsCount < m_BrokeEggTimes)
                {
                    MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.LOTTERY_BAG_NOCELLS, 2.0f);
                    return;
                }
            }
            else
            {
                int needDiamond = GetEggPriceByID((int)CurrentItemId);
                // The shortfall beyond items and free breaks is paid in diamonds. When affordable,
                // a confirm box asks first and its answer goes to LotteryNotEnough.
                int useDiamond = (m_BrokeEggTimes - (m_bHaveItemCount + m_FreeLotteryCount)) * needDiamond;
                int haveDiamond = Bag.Instance.Diamond;
                if (haveDiamond >= useDiamond)
                {
                    if (m_BrokeEggTimes == 1)
                    {
                        MessageBox.Instance.CreateMessageIdBox(MESSAGE_ID.EGG_OnlyUseDiamond, LotteryNotEnough, null, new string[] { useDiamond.ToString() });
                    }
                    else
                    {
                        MessageBox.Instance.CreateMessageIdBox(MESSAGE_ID.EGG_HaveAndUseDiamond, LotteryNotEnough, null, new string[] { (m_bHaveItemCount + m_FreeLotteryCount).ToString(), m_BrokeEggTimes.ToString(), useDiamond.ToString() });
                    }
                }
                else
                {
                    MessageBox.Instance.CreateMessageIdBoxOnlyOk(MESSAGE_ID.EGG_DiamondNotEnough, null, null);
                }
                return;
            }
        }

        StartBrokeEgg();
    }

    /// <summary>
    /// 钻石不足提示
    /// </summary>
    /// <param name="bOk"></param>
    /// <param name="param"></param>
    public void LotteryNotEnough(bool bOk, object param)
    {
        // Called by the confirm box with the player's choice; only an OK goes on to break.
        if (!bOk)
        {
            return;
        }

        StartBrokeEgg();
    }
    public void StartBrokeEgg()
    {
        if (m_LotteryUI == null)
            return;

        // What happens depends on the state. Init or RollGift starts a break, None resets and
        // re-checks, and ShowGift returns to Init.
        if (m_CurrentState == ELotteryState.ELotteryState_Init || m_CurrentState == ELotteryState.ELotteryState_RollGift)
        {
            m_BrokeEggTimes = m_LotteryUI.GetBrokeEggTimes();
            if (m_RollGiftItemIndex >= 0)
            {
                m_LotteryUI.SetEnableCheckBox(false);
                // A single break sends the request at once. Several breaks enter RollGift, which
                // plays the break animation and sends when the state timer in Update runs out.
                if (m_BrokeEggTimes == 1)
                {
                    Send_LotteryMsg(m_BrokeEggTimes);
                }
                else
                {
                    ChangeLotteryState(ELotteryState.ELotteryState_RollGift);
                }
            }
            else
            {
                // 还没选第一次抽奖的蛋
                string text = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.LOTTERY_SELECT_EGG);
                m_LotteryUI.SetPublicLabelMsg(text);
                SoundTools.PlaySound(SOUND_ID.SOUND_ID_UI_COMMON_MUSIC_LOCK_WARNING, 1);
            }
        }
        else if (m_CurrentState == ELotteryState.ELotteryState_None)
        {
            // Moving from None to Init resets the egg pool. CheckBrokeCondition then re-checks
            // resources and, if they allow it, calls back here in Init.
            ResetLottery();
            ChangeLotteryState(ELotteryState.ELotteryState_Init);
            CheckBrokeCondition();
        }
        else if (m_CurrentState == ELotteryState.ELotteryState_ShowGift)
        {

            // The screen is reset only after the ice timer expires, but the push-grade check runs
            // on every click in this state.
            if (m_fIceTimer <= 0)
            {
                ChangeLotteryState(ELotteryState.ELotteryState_None);
                ChangeLotteryState(ELotteryState.ELotteryState_Init);
            }
            PushGradeManager.GetInstance.CheckForPushGrade(PushGradeType.PaintedEggWinner, lastResult);
        }
       
    }

    /// <summary>
    /// 查看当前奖池
    /// </summary>
    public void ViewLotteryPool()
    {
        if (m_LotteryData == null)
        {
            return;
        }

        // The avatar is created on first view. The pool can only be shown once the reward list has
        // been loaded by SetLotteryItem.
        if (m_DancePlayer == null)
        {
            CreateControlPlayer();
        }

        if (m_AwardShowRewardList == null)
        {
            return;
        }

        if (m_LotteryUI != null)
        {
            m_LotteryUI.ViewLotteryPool(m_AwardShowRewardList, !m_bViewLotteryPool);
        }
        m_bViewLotteryPool = false;
        SetPlayerControlPlayerShow();
    }

    /// <summary>
    /// 改变抽奖流程
    /// </summary>
    /// <param name="state"></param>
    public void ChangeLotteryState(ELotteryState state)
    {
        // All three references are required. Without them nothing happens, and even the new state
        // is not recorded.
        if (m_LotteryUI == null || m_LotteryData == null || m_LotteryCfg == null)
        {
            return;
        }

        bool bReturn = false;
        switch (state)
        {
            case ELotteryState.ELotteryState_None:
                {

                    break;
                }
            case ELotteryState.ELotteryState_Init:
                {
                    // The egg pool is reset only when coming from None. Entering Init from any
                    // other state only records it, which is why callers go to None first.
                    if (m_CurrentState == ELotteryState.ELotteryState_None)
                    {
                        ResetEggPool();
                        m_LotteryUI.SetHitBtnState(ELotteryState.ELotteryState_Init);
                    }
                    break;
                }
            case ELotteryState.ELotteryState_RollGift:
                {
                    // The state is written as RollGift and then the call moves straight into
                    // BrokeEgg. bReturn stops this outer call from overwriting BrokeEgg with
                    // RollGift afterwards.
                    m_CurrentState = state;
                    ChangeLotteryState(ELotteryState.ELotteryState_BrokeEgg);
                    bReturn = true;
                    break;
                }
            case ELotteryState.ELotteryState_BrokeEgg:
                {
                    // BrokeEgg is accepted only from RollGift or None, which are the multi-break
                    // and single-break paths. All three phase timers start from the config.
                    if (m_CurrentState == ELotteryState.ELotteryState_RollGift || m_CurrentState == ELotteryState.ELotteryState_None)
                    {
                        m_fStateTimer = m_LotteryCfg.LotteryEggAnimationStopTime;
                        m_EggKickTimer = m_LotteryCfg.LotteryEggKickTime;
                        m_HideEggTimer = m_LotteryCfg.LotteryHideEggTime;

                        m_LotteryUI.SetHitBtnState(ELotteryState.ELotteryState_BrokeEgg);

                        SoundTools.PlaySound(SOUND_ID.SOUND_ID_UI_COMMON_LOTTERY_BREAK, 1);
                        PlayBrokeEggMovie();

                        if (m_BrokeEggTimes > 1)
                        {
                            m_LotteryUI.PlayGiftOutEffect();
                        }
                    }
                    break;
                }
            case ELotteryState.ELotteryState_ShowGift:
                {
                    // This case reads m_ShowGiftMsg, so it expects a server result to be stored;
                    // both callers reach it only after one is.
                    m_LotteryUI.hideEggBrokenIcon((m_ShowGiftMsg.ItemList != null && m_ShowGiftMsg.ItemList.Count > 1) ? true : false);

                    if (m_CurrentState == ELotteryState.ELotteryState_None || m_CurrentState == ELotteryState.ELotteryState_BrokeEgg)
                    {
                        // This short window is counted down in Update before StartBrokeEgg may
                        // reset the screen.
                        m_fIceTimer = 0.1f;

                        m_LotteryUI.SetHitBtnState(ELotteryState.ELotteryState_ShowGift);

                        if (m_ShowGiftMsg.ItemList != null && m_ShowGiftMsg.ItemList.Count > 1)
                        {
                            //查看10次抽奖之后的道具
                            m_LotteryUI.ShowLotteryGiftList(ConstellationLotteryLogicMain.Cast_LotteryData(m_ShowGiftMsg.ItemList), m_LotteryData);

                            // The highest Rare value among the results picks the level of the gift
                            // effect.
                            int maxRare = 0; //层次
                            foreach (IxbeLix.ConstellationLotteryItem itemGift in m_ShowGiftMsg.ItemList)
                            {
                                if (itemGift.Rare > maxRare)
                                {
                                    maxRare = itemGift.Rare;
                                }
                            }
                            m_LotteryUI.PlayGetGiftEffect(m_LotteryData.GetRareLevel(maxRare));
                        }
                        //查看1次抽奖后的道具
                        else if (m_ShowGiftMsg.ItemList.Count == 1 && m_ShowGiftMsg.ItemList[0] != null)
                        {
                            List<LotteryPool> data = new List<LotteryPool>();
                            for (int index = 0; index < 4; ++index)   //4表示抽蛋后展示界面的其余蛋蛋
                            {
                                // These filler eggs are drawn locally from the pool for
                                // m_bLotteryDataSex; they are not part of the server result.
                                data.Add(m_LotteryData.RandomLotteryGift(m_bLotteryDataSex));
                            }
                            m_LotteryUI.ShowOtherLotteryGift(data);
                            m_LotteryUI.PlayGetGiftEffect(m_LotteryData.GetRareLevel(m_ShowGiftMsg.ItemList[0].Rare));
                        }
                    }
                    break;
                }
            default:
                break;
        }
        if (!bReturn)
            m_CurrentState = state;

        // The cost text is rebuilt after every accepted change.
        UpdateLotteryCountDescript();
    }
    private void PlayRandomEggMovie()
    {
        m_fStateTimer = m_LotteryCfg.LotteryEggSparkleChangeTime;
        m_RollGiftItemIndex = 0;

        if (m_LotteryUI != null)
        {
            m_LotteryUI.PlayEggHightLightMovie(m_RollGiftItemIndex);
        }
        m_RollGiftItemIndex++;
    }

    private void PlayBrokeEggMovie()
    {
        if (m_LotteryUI != null)
        {
            m_LotteryUI.PlayBrokeEggMovie();
        }
    }

    private void ResetEggPool()
    {
        // The picked egg is highlighted again through EggClick, which acts only in None or Init.
        // This happens before the panel check.
        EggClick(m_RollGiftItemIndex);

        m_fStateTimer = -1f;
        m_ShowGiftMsg = null;
        if (m_LotteryUI == null)
        {
            return;
        }

        m_LotteryUI.SetPublicLabelMsg(string.Empty);
        m_LotteryUI.ResetEggPool();
        // -1 clears both the gift effect and the egg highlight.
        m_LotteryUI.PlayGetGiftEffect(-1);   //-1 层
        m_LotteryUI.PlayEggHightLightMovie(-1);
    }

   
    /// <summary>
    /// 抽完回来后需要做的一些事情
    /// </summary>
    public void ResetWardrobeAvt()
    {
        // The avatar is rebuilt from the player's own data, which drops any preview outfit. The
        // preview list is cleared only when an avatar controller has been set.
        ControlPlayer playerData = null;
        if (null != playerAvtCtrl)
        {
            Instance.ClearSelectIDData();
            playerData = PlayerControl.GetInstance().ControlPlayer;
            if (playerData != null)
            {
                playerAvtCtrl.RefreshAvatar(playerData.PlayerSex, playerData.ModelId, 0, null, playerData.StatureStage, null, playerData.CharId, playerData.badgeList); //重新产生一个模型
            }
            
        }
    }

    public void PlayRest()
    {
    }

    public void CreateControlPlayer()
    {
        // The model shown here is the one owned by playerAvtCtrl, borrowed rather than created. A
        // base item for m_ItemID and the controller are both required.
        m_bCreateplayer = false;

        BaseItem item = DataLoader.GetInstance().GetBaseItem((int)m_ItemID);
        if (null == item || null == playerAvtCtrl)
        {
            return;
        }

        ResetWardrobeAvt();
        PlayRest();
        m_DancePlayer = playerAvtCtrl.AvatarPlayer;

        if (null == m_DancePlayer || null == m_DancePlayer.gameObject || m_LotteryUI == null)
        {
            return;
        }

        m_DancePlayer.SetupPlayerCommonAnimation();
        m_DancePlayer.ResetPlayerAnimations();

        if (null == m_LotteryUI.PlayerParent)
        {
            return;
        }

        // The model's state is saved before reparenting so that ResetControlPlayer can put it back
        // exactly.
        m_PlayerOldPos = m_DancePlayer.transform.localPosition;
        m_PlayerOldRot = m_DancePlayer.transform.localRotation;
        m_PlayerOldScale = m_DancePlayer.PlayerScale;
        m_PlayerOldLayer = m_DancePlayer.PlayerLayer;
        m_PlayerOldParent = m_DancePlayer.transform.parent;

        m_LotteryUI.ShowPlayerAvatar(true);

        m_DancePlayer.SetUseDynamicLight(false);

        Vector3 parentPos = m_LotteryUI.PlayerParent.localPosition;
        GameObject otherUIPlayerTrans = GlobalScriptInstanceMgr.Instance.GetOtherUIPlayerTrans(m_bLotteryDataSex);
        // From here on, the model's local values are relative to the panel's player parent.
        m_DancePlayer.gameObject.transform.parent = m_LotteryUI.PlayerParent;

        //屏蔽主界面的2d角色阻挡模型
        CharacterController modelCha = m_DancePlayer.GetComponent<CharacterController>();
        // The character controller is disabled while the model sits in the UI; ResetControlPlayer
        // enables it again.
        if (modelCha != null)
        {
            modelCha.enabled = false;
        }

        if (null != otherUIPlayerTrans)
        {
            //解决不同角色的不同父节点位置不同
            m_LotteryUI.PlayerParent.localPosition = new Vector3(otherUIPlayerTrans.transform.localPosition.x, otherUIPlayerTrans.transform.localPosition.y, parentPos.z);
            m_LotteryUI.PlayerParent.localScale = GlobalScriptInstanceMgr.Instance.GetOtherUIPlayerTrans(m_bLotteryDataSex).transform.localScale;
            m_LotteryUI.PlayerParent.localRotation = GlobalScriptInstanceMgr.Instance.GetOtherUIPlayerTrans(m_bLotteryDataSex).transform.localRotation;
        }

        m_DancePlayer.Visiable(true);

        m_DancePlayer.transform.localPosition = Vector3.zero;       //不应该取父节点的相对位置。会使A父节点的角色必须叠合B 父节点才行。
        m_DancePlayer.transform.localScale = Vector3.one;       //不应该全局放缩。。会使A父节点的角色必须和B父节点相等才行
        m_DancePlayer.transform.localRotation = Quaternion.identity;
        m_DancePlayer.PlayerScale = m_PlayerOldScale;
        // Moved to the UI layer so that the UI camera draws it; the old layer is restored later.
        m_DancePlayer.PlayerLayer = ELayer.UI2D;

        m_DancePlayer.SetShowRideWingType(DataLoader.GetInstance().GetShowRideWingType(GUIDefines.UI_ASSET_ID.LotteryUI, 1));

        m_LotteryUI.SetDancePlayer(m_DancePlayer, m_bLotteryDataSex);

        m_LotteryUI.ShowPlayerAvatar(false);
    }

    public void SetPlayerControlPlayerShow()
    {
        // The preview list is emptied, the avatar is rebuilt, and then every item of the current
        // award set is put on in order.
        ClearSelectIDData();

        if (m_DancePlayer == null)
            return;
        if (m_bJustOpenUI)
        {
            m_bJustOpenUI = false;
        }

        m_PlayerControl.ResetAvatar();
        ResetWardrobeAvt();


        List<ItemIDInfo> idList = GetShowAvatarList();
        if (idList != null)
        {
            for (int i = 0; i < idList.Count; ++i)
            {
                ChangeAvatar(idList[i]);
            }
        }
        // Listeners are told the previewed selection changed, and a change animation is played.
        EventMgr.Instance.FireEvent(EEventType.Lottery_UpdateSelet);
        m_DancePlayer.PlayChangeAvatarAnim(EAvatarParts.Necklace);

    }

    /// <summary>
    /// 获取显示装备ID列表
    /// </summary>
    /// <returns></returns>
    public List<ItemIDInfo> GetShowAvatarList()
    {
        // The index must be in range and the model and data present. Otherwise the name label is
        // cleared and an empty list is returned, so callers can loop without a null check.
        if (m_DancePlayer != null && m_LotteryData != null && m_AwardShowAvatarList != null && m_AwardShowAvatarIndex >= 0 && m_AwardShowAvatarIndex < m_AwardShowAvatarList.Count)
        {
            List<int> idList = new List<int>();
            AwardShow awardShow = m_AwardShowAvatarList[m_AwardShowAvatarIndex];
            if (awardShow != null)
            {
                if (m_LotteryUI != null)
                {
                    m_LotteryUI.SetViewAvatarName(awardShow.Info);
                }
                return awardShow.VItem1ID;
            }
        }

        if (m_LotteryUI != null)
        {
            m_LotteryUI.SetViewAvatarName(string.Empty);
        }
        return new List<ItemIDInfo>();
    }

    public void ClearSelectIDData()
    {
        m_selectedIDs.Clear();
        m_currentSelect = 0;
    }

    public void ChangeAvatar(ItemIDInfo info)
    {
        if (m_DancePlayer == null)
            return;

        if (info == null)
        {
            return;
        }

        // The ID is either an avatar part or a reward item. A part is put on directly; a reward
        // item is expanded into its parts through the award tables.
        m_currentSelect = info.ItemId;
        List<int> takeOffAvatar = null;
        BaseAvatar baseAvatar = DataLoader.GetInstance().GetBaseAvatar(info.ItemId);
        if (baseAvatar != null)
        {
            IxbeLix.AvatarDiyEquipSpecialEffects effect = new IxbeLix.AvatarDiyEquipSpecialEffects();
            effect.EffectId = info.EvoId;
            m_PlayerControl.PutOnAvatar(m_DancePlayer, info.ItemId, null, effect);

            PutOnAvatarToList(info.ItemId);
            // 同时记录该部件所属的奖励物品
            int templateId = GetItemIdBytemplateID(info.ItemId);
            PutOnAvatarToList(templateId);
            takeOffAvatar = m_DancePlayer.GetAvatarChangeTakeOff();
        }
        else
        {
            // When the ID is not a part, it is looked up as a reward item. An unknown ID changes
            // nothing.
            List<ItemIDInfo> avatarIDInfos = Instance.GetAvatarTemplateIDsByitemID(info.ItemId);
            if(avatarIDInfos == null || avatarIDInfos.Count  == 0 )
            {
                return;
            }

            for (int i = 0; i < avatarIDInfos.Count; i++)
            {
                ItemIDInfo tempInfo = avatarIDInfos[i];
                if (tempInfo == null)
                    continue; 

                BaseAvatar baseAvatar2 = DataLoader.GetInstance().GetBaseAvatar(tempInfo.ItemId);
                if (null == baseAvatar2)
                    continue;

                PutOnAvatarToList(tempInfo.ItemId);
                IxbeLix.AvatarDiyEquipSpecialEffects effect2 = new IxbeLix.AvatarDiyEquipSpecialEffects();
                effect2.EffectId = tempInfo.EvoId;
                m_PlayerControl.PutOnAvatar(m_DancePlayer, tempInfo.ItemId, null, effect2);
                takeOffAvatar = m_DancePlayer.GetAvatarChangeTakeOff();
            }
        }

        // Parts that the new outfit pushed off are removed from the preview list, together with
        // their reward items.
        TakeOffAvatarFromList(takeOffAvatar);
    }

    void PutOnAvatarToList(int id)
    {
        if (null == m_selectedIDs)
        {
            return;
        }

        // 如果穿戴列表存在这个物品就不在添加进去
        if (m_selectedIDs.Contains(id) || id == 0)
        {
            return;
        }

        m_selectedIDs.Add(id);
    }

    /// <summary>
    /// 获得幻化界面下能预览到的装备id列表
    /// </summary>
    /// <returns></returns>
    public List<int> GetAllSelectItemIDs()
    {
        List<int> ids = new List<int>();
        if (m_selectedIDs != null) ids.AddRange(m_selectedIDs);
        // m_currentSelect is appended even when it is already in the list, so the same ID can
        // appear twice.
        if (m_currentSelect != 0) ids.Add(m_currentSelect);

        return ids;
    }
    
    void TakeOffAvatarFromList(List<int> id)
    {
        if (id == null || id.Count == 0)
        {
            return;
        }

        for (int i = 0; i < id.Count; ++i)
        {
            int idNum = id[i];
            if (idNum == 0)
                continue;
            
            if (m_selectedIDs != null && m_selectedIDs.Contains(idNum))
            {
                m_selectedIDs.Remove(idNum);
            }
            // The reward item that owned the removed part is dropped from the list as well.
            int templateId = GetItemIdBytemplateID(idNum);
            if (m_selectedIDs != null && m_selectedIDs.Contains(templateId))
            {
                m_selectedIDs.Remove(templateId);
            }
        }
    }



    public void ResetControlPlayer()
    {
        // The egg choice is cleared and multi-touch is turned off even when there is no model to
        // restore.
        m_RollGiftItemIndex = -1;
        GlobalScriptInstanceMgr.Instance._UICameraScript.allowMultiTouch = false;

        if (null == m_DancePlayer || null == m_DancePlayer.gameObject)
        {
            return;
        }

        if (!m_DancePlayer)
        {
            return;
        }

        //使能屏蔽主界面的2d角色阻挡模型
        CharacterController modelCha = m_DancePlayer.GetComponent<CharacterController>();
        if (modelCha != null)
        {
            modelCha.enabled = true;
        }

        // A model created for this screen is deleted; a borrowed one is restored instead.
        if (m_bCreateplayer)
        {
            m_DancePlayer.DeleteChangeAvatarAni();
            m_PlayerControl.DeletePlayerObject(m_DancePlayer);
            m_bCreateplayer = false;
        }
        else
        {
            m_DancePlayer.gameObject.SetActive(true);

            // The parent is restored before the local position, rotation and scale, because local
            // values only make sense under the parent they were saved from.
            m_DancePlayer.transform.parent = m_PlayerOldParent;
            m_DancePlayer.transform.localRotation = m_PlayerOldRot;

            m_DancePlayer.PlayerScale = m_PlayerOldScale;
            m_DancePlayer.PlayerLayer = m_PlayerOldLayer;
            m_DancePlayer.gameObject.transform.localPosition = m_PlayerOldPos;

            m_PlayerControl.ResetAvatar();

            // Particles are cleared so that preview effects do not linger on the restored avatar.
            ParticleSystem[] particleSys = m_DancePlayer.GetComponentsInChildren<ParticleSystem>();
            foreach (var p in particleSys)
            {
                if (p != null)
                {
                    p.Clear();
                }
            }
        }
    }

    public LotteryData GetLotteryData()
    {
        return m_LotteryData;
    }
   
    public void CreatePlayerModel(byte bSex)
    {
        int iDefaultModelID = 0;
        // The array filled here is replaced by the result of RandDefaultModel below.
        AvatarEquip[] s_EquipedAvatars = new AvatarEquip[52];
        for (int i = 0; i < 52; ++i)
        {
            s_EquipedAvatars[i] = new AvatarEquip();
        }
        long charId = 0;
        byte playerSex = bSex;
        string playerName = string.Empty;
        string iconId = string.Empty;
        List<IxbeLix.BadgeInfo> bagdInfos = null;

        if (null != m_DancePlayer)
        {
            // Badges are carried over from the previous model, if there was one.
            bagdInfos = m_DancePlayer.badgeList;
        }

        s_EquipedAvatars = OfflinePlay.GetInstance().RandDefaultModel(bSex, ref iDefaultModelID);
        m_DancePlayer = m_PlayerControl.CreateShopPlayer((short)iDefaultModelID, bSex, s_EquipedAvatars, bagdInfos);
        m_DancePlayer.SetShowRideWingType(DataLoader.GetInstance().GetShowRideWingType(GUIDefines.UI_ASSET_ID.LotteryUI, 1));
        m_DancePlayer.CharId = charId;
        m_DancePlayer.PlayerSex = playerSex;
        m_DancePlayer.PlayerName = playerName;
        m_DancePlayer.HeadIconId = iconId;
        m_DancePlayer.ResetPlayerAnimations();
    }

    public void ActivePlayerAnim()
    {
        if (null != m_DancePlayer)
        {
            m_DancePlayer.ResetPlayerAnimations();
        }
    }

    /// <summary>
    /// 设置免费抽奖次数
    /// </summary>
    /// <param name="count"></param>
    public void SetLeftFreeTimes(int count)
    {
        // The count is stored even without a panel, so RefreshFreeCount can push it once the panel
        // exists.
        m_FreeLotteryCount = count;
        if (m_LotteryUI == null)
            return;
        m_LotteryUI.SetLeftFreeTimes(count);
    }

    /// <summary>
    /// 刷新免费次数
    /// </summary>
    public void RefreshFreeCount()
    {
        SetLeftFreeTimes(m_FreeLotteryCount);
    }

    public void ResetPlayerControl()
    {
        m_PlayerControl.ResetAvatar();
    }

    /// <summary>
    /// 做Close上的逻辑
    /// </summary>
    public void OnCloseUI()
    {
        DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.LotteryUI);
    }

    /// <summary>
    /// 更新道具数量
    /// </summary>
    public void RefreshBagItem()
    {
        string name = string.Empty;

        if (m_LotteryUI == null)
            return;
        // Every matching stack is summed; the display name comes from the last matching stack.
        m_HaveItem = false;
        m_bHaveItemCount = 0;
        name = string.Empty;

        List<PropsItem> lst = new List<PropsItem>();
        foreach (PropsItem item in Bag.Instance.PropsItemList)
        {
            if (item.ItemTableID == (int)m_ItemID)
            {
                m_bHaveItemCount += item.Count;
                name = item.ItemBase.SzName;
                m_HaveItem = true;
            }
        }
        if (m_HaveItem)
        {
            m_LotteryUI.RefreshItemData(name, m_bHaveItemCount);
        }
        else
        {
            m_bHaveItemCount=0;
            BaseItem item = DataLoader.GetInstance().GetBaseItem((int)m_ItemID);
            if (item != null)
            {
                m_LotteryUI.RefreshItemData(item.SzName, 0);
            }
            else
            {
                m_LotteryUI.RefreshItemData(string.Empty, 0);
            }


        }
    }
    #endregion

    /// <summary>
    /// 设置打开背包上道具使用的时候的抽奖的道具ID
    /// </summary>
    /// <param name="id"></param>
    public void SetLotteryItem(long id)
    {
        m_ItemID = id;
        // Free breaks start at 0 for the new item, and the server is asked for the real count.
        SetLeftFreeTimes(0);
        TimeLimitLotteryActivityMgr.Instance.Send_CSGetFreeLotteryCountMsg(IxbeLix.LotteryType.LOTTERY, (int)m_ItemID);
        m_LotteryData = DataLoader.GetInstance().GetLotteryDataByItemId(id);
        if (m_LotteryData != null)
        {
            m_LotteryData.FillPoolMap();
        }

        BaseItem item = DataLoader.GetInstance().GetBaseItem((int)m_ItemID);
        if (item != null)
        {
            // The item's first type fixes the pool sex. A sexless lottery item uses the controlled
            // player's sex, and any other type keeps the previous value.
            if (item.EFirstType == ItemFirstType.ItemFirstType_LotteryMale)
            {
                m_bLotteryDataSex = 0;
            }
            else if (item.EFirstType == ItemFirstType.ItemFirstType_LotteryFemale)
            {
                m_bLotteryDataSex = 1;
            }
            else if (item.EFirstType == ItemFirstType.ItemFirstType_Lottery)
            {
                m_bLotteryDataSex = m_PlayerControl.ControlPlayer.PlayerSex;
            }
        }

        // Without lottery data the award lists keep their previous contents.
        if (m_LotteryData == null)
        {
            return;
        }

        m_AwardShowAvatarList = DataLoader.GetInstance().GetAwardShowByGroupId(m_LotteryData.AwardAvatar, m_bLotteryDataSex); //配表1级ID
        m_AwardShowRewardList = DataLoader.GetInstance().GetAwardShowByGroupId(m_LotteryData.AwardInfo, m_bLotteryDataSex);  // 配表2级ID
    }

    /// <summary>
    /// 随机的使用一个抽奖道具打开抽奖的UI
    /// </summary>
    public bool RandomUseLotteryItem(bool bUse)
    {
        int selected = -1;
        bool bSex;
        // The first lottery item that suits the player's sex is used and true is returned. If none
        // suits, the last other lottery item seen is recorded.
        foreach (PropsItem item in Bag.Instance.PropsItemList)
        {
            if (!PropsItem.IsLottery(item.ItemBase))
            {
                continue;
            }
            bSex = false;

            if (item.ItemBase.EFirstType == ItemFirstType.ItemFirstType_Lottery) //不分性别
            {
                bSex = true;
            }
            else if(item.ItemBase.EFirstType == ItemFirstType.ItemFirstType_LotteryMale && PlayerControl.GetInstance().GetControlPlayerSex() == 0 )
            {
                bSex = true;
            }
            else if(item.ItemBase.EFirstType == ItemFirstType.ItemFirstType_LotteryFemale && PlayerControl.GetInstance().GetControlPlayerSex() == 1)
            {
                bSex = true;
            }

            if (bSex)
            {
            
                if (bUse)
                {
                    SetLotteryItem(item.ItemTableID);
                }
                return true;
            }
            // 选择表头的蛋蛋
            selected = item.ItemTableID;

        }

        if(bUse)
        {
            SetLotteryItem(selected);
        }

        // true means at least one lottery item of any sex was found.
        if (selected != -1)
        {
            return true;
        }

        return false;
    }


    /// <summary>
    /// 获取本次抽奖所需要花费的钻石数
    /// </summary>
    /// <returns></returns>
    int GetThisLotteryItemPrice(long id)
    {
        PropsItem item;
        int price = 0;
        item = Bag.Instance.GetPropItemByTableID((int)id);
        if (item != null)
        {
            price = item.Price;
        }

        return price;
    }

    /// <summary>
    /// 向服务器请求默认的抽奖道具
    /// </summary>
    public void RamdonItemOpenLotteryUI()
    {
        // The server's default-ID reply is handled in ReceiveDefaultLottery, which sets the item
        // and opens the panel.
        IxbeLix.CSQueryDefaultLotteryId msg = new IxbeLix.CSQueryDefaultLotteryId();
        m_ClientNetwork.StartSendMsg(msg);
    }

    //买蛋蛋
    public void BuyEgg(bool bOk, object param)
    {
        // Callback from the buy prompt: OK closes every UI and opens the mall; any other answer
        // does nothing.
        if (bOk)
        {
            /// 去商城买蛋蛋
            DynamicUI.GetInstance().DestroyAllUI();//关闭所有UI
            Mall.Instance.OpenMallUI();
            Instance.BOpenMallUI = true;//打开商城标志


        }else
        {
           return;
        }
    }

    /// <summary>
    /// 打开UI界面的时候做一些基本的清理
    /// </summary>
    private void OpenLotteryUI()
    {
        // The state is set to None before the panel is created, so UiLoadFinish's move to Init
        // resets the egg pool.
        m_CurrentState = ELotteryState.ELotteryState_None;

        BOpenMallUI = false;//关闭商城标志
        m_DynamicUI.DestroyAllUI();

        m_DynamicUI.CreateUI(GUIDefines.UI_ASSET_ID.LotteryUI, GUIBase.EUIShowType.PopChild);
    }

    /// <summary>
    /// 关闭UI界面
    /// </summary>
    public void CloseLotteryUI()
    {
        // The state returns to None so that a reopened panel starts clean.
        m_CurrentState = ELotteryState.ELotteryState_None;
        m_DynamicUI.ReturnToRootUI();
    }

    /// <summary>
    /// 关闭开蛋结果
    /// </summary>
    public void CloseViewGift()
    {
        // Moving to None and then Init forces the egg pool reset, because Init resets only when
        // coming from None.
        ChangeLotteryState(ELotteryState.ELotteryState_None);
        ChangeLotteryState(ELotteryState.ELotteryState_Init);

        if (m_LotteryUI != null)
        {
            m_LotteryUI.CloseViewGift();
        }

        if (m_LotteryUI != null)
        {
            m_LotteryUI.RevertRewardPanel();
        }
        PushGradeManager.GetInstance.CheckForPushGrade(PushGradeType.PaintedEggWinner, lastResult);
    }

    /// <summary>
    /// 关闭道具预览
    /// </summary>
    public void CloseViewPool()
    {
        // Evolution effects are cleared from the preview model before the pool view closes.
        ClearAvtEvoEffect();
        if (m_LotteryUI != null)
        {
            m_LotteryUI.CloseViewPool();
        }
    }

    private void ClearAvtEvoEffect()
    {
        if (m_DancePlayer == null)
            return;

        PlayerControl pc = PlayerControl.GetInstance();

        DataLoader baseLoader = DataLoader.GetInstance();

        if (m_selectedIDs == null)
            return;

        foreach (var item  in m_selectedIDs)
        {

            // A reward item expands into its parts, and only parts with a nonzero EvoId are
            // cleared. A part instead clears the effect on the ID of the reward item that owns it.
            List<ItemIDInfo> templateInfo = GetAvatarTemplateIDsByitemID(item);
            if (templateInfo != null)
            {
                foreach(var avtarInfo in templateInfo)
                {
                    if (avtarInfo == null)
                        continue;
                    if (avtarInfo.EvoId == 0)
                        continue;
                 
                    {
                        pc.ClearAvtEvoEffect(m_DancePlayer, avtarInfo.ItemId);
                    }
                }
            }
            else
            {
                int templateId = GetItemIdBytemplateID(item);
                pc.ClearAvtEvoEffect(m_DancePlayer, templateId);
            }
        }
    }

    /// <summary>
    /// 砸蛋
    /// </summary>
    public void EggClick(int nIndex)
    {
        // Eggs can be picked only while idle or in Init, so a click during an animation or the
        // gift view is ignored.
        if (m_CurrentState != ELotteryState.ELotteryState_None && m_CurrentState != ELotteryState.ELotteryState_Init)
        {
            return;
        }

        m_RollGiftItemIndex = nIndex;

        if (m_LotteryUI != null)
        {
            m_LotteryUI.PlayEggHightLightMovie(nIndex);
        }
    }

    /// <summary>
    /// 奖励道具预览之前手动换模型
    /// </summary>
    public void ShowAvatarClick(int nCount)
    {
        if (m_AwardShowAvatarList == null || m_AwardShowAvatarList.Count == 0)
        {
            return;
        }

        // The index wraps at both ends, but only by one step. With 3 entries, index 0 and -1 give
        // 2, and index 2 and +1 give 0; index 0 and +5 also give 0.
        int nIndex = m_AwardShowAvatarIndex + nCount;
        if (nIndex < 0)
        {
            nIndex = m_AwardShowAvatarList.Count - 1;
        }
        else if (nIndex < m_AwardShowAvatarList.Count)
        {
        }
        else
        {
            nIndex = 0;
        }

        if (nIndex >= 0 && nIndex < m_AwardShowAvatarList.Count)
        {
            m_AwardShowAvatarIndex = nIndex;
        }

        // The model is redressed at once with the newly indexed set.
        SetPlayerControlPlayerShow();
    }

    /// <summary>
    /// 获得抽奖池子
    /// </summary>
    /// <returns></returns>
    public List<LotteryPool> GetLotteryPool()
    {
        if (m_PlayerControl != null && m_LotteryData != null)
        {
            // Any sex value other than 0 or 1, or missing data, gives a new empty list.
            if (m_bLotteryDataSex == 0)
            {
                return m_LotteryData.VLotteryPoolMale;
            }
            else if (m_bLotteryDataSex == 1)
            {
                return m_LotteryData.VLotteryPoolFemale;
            }
        }
        return new List<LotteryPool>();
    }

    /// <summary>
    /// 网络发包
    /// </summary>
    void Send_LotteryMsg(int nCount)
    {
        // The state goes to None before sending. Update idles while waiting, and the reply can
        // then enter BrokeEgg from None on the single-break path.
        m_CurrentState = ELotteryState.ELotteryState_None;

        if (null == m_ClientNetwork || m_LotteryData == null)
        {
            return;
        }

        IxbeLix.CSLotteryMsg msg = new IxbeLix.CSLotteryMsg();
        msg.LotteryItemId = m_LotteryData.ItemID;
        // The count is narrowed to short and sent as both the break count and the number of items
        // to use.
        msg.LotteryCount = (short)nCount;
        msg.UseItemCount = (short)nCount;
        m_ClientNetwork.StartSendMsg(msg);
    }

    /// <summary>
    /// 收到抽奖结果消息
    /// </summary>
    public void Recv_LotteryResultMsg(Thrift.Protocol.TBase _msg)
    {
        IxbeLix.SCLotteryResultMsg recvSCLotteryResultMsg = (IxbeLix.SCLotteryResultMsg)_msg;
        lastResult = recvSCLotteryResultMsg;

        // An empty or missing result stores nothing to show and puts the screen back in Init.
        if (recvSCLotteryResultMsg == null || recvSCLotteryResultMsg.ItemList == null || recvSCLotteryResultMsg.ItemList.Count == 0)
        {
            m_ShowGiftMsg = null;
            ResetLottery();
            ChangeLotteryState(ELotteryState.ELotteryState_Init);
            UpdateLotteryCountDescript();
            return;
        }
        m_ShowGiftMsg = recvSCLotteryResultMsg;

        // Items are put in ascending rare level; OrderBy keeps equal levels in their server order.
        // Example: levels 3, 1, 2 become 1, 2, 3.
        SortPrizesByRare(ref m_ShowGiftMsg);

        // On the single-break path the break animation starts now. On the multi-break path the
        // animation has already played, so the gift list is shown directly.
        if (m_BrokeEggTimes == 1)
        {
            ChangeLotteryState(ELotteryState.ELotteryState_BrokeEgg);
        }
        else
        {
            ChangeLotteryState(ELotteryState.ELotteryState_ShowGift);
        }

        if (CommonDefines.IsRALVILORVersion())
        {
            // The tracking event is chosen by the result count: 1 for a single break, otherwise
            // compared with the mid and high grades from config, so with a mid grade of 10, ten
            // results record the ten-break event.
            int count = recvSCLotteryResultMsg.ItemList.Count;
            if (count == 1)
                RalvilorEventTrackMgr.Instance.Track(RalvilorCons.CLICK_EGGS_ONCE, false);
            else if (LotteryTimes10 == count)
                RalvilorEventTrackMgr.Instance.Track(RalvilorCons.CLICK_EGGS_TENTH, false);
            else if (LotteryTimes50 == count)
                RalvilorEventTrackMgr.Instance.Track(RalvilorCons.CLICK_EGGS_FIFTY, false);
        }

        UpdateLotteryCountDescript();
    }

    /// <summary>
    /// 收到抽奖道具结果消息后按稀有度排序
    /// </summary>
    /// <param name="tMsg"></param>
    void SortPrizesByRare(ref IxbeLix.SCLotteryResultMsg tMsg)
    {
        if (tMsg != null && tMsg.ItemList != null)
        {
            if (m_LotteryData == null)
            {
                return;
            }
            Func<IxbeLix.ConstellationLotteryItem, int> func1 = (itmePrize) => { return m_LotteryData.GetRareLevel(itmePrize.Rare); };
            tMsg.ItemList = tMsg.ItemList.OrderBy(func1).ToList();
        }
    }
    /// <summary>
    /// 高亮当前砸开的蛋
    /// </summary>
    /// <param name="Obj"></param>
    public void HightLightPropItem(GameObject Obj)
    {
        if (m_LotteryUI != null)
        {
            m_LotteryUI.HightLightPropItem(Obj);
        }
    }

    /// <summary>
    /// 初始UI创建完成
    /// </summary>
    public void UiLoadFinish()
    {
        // Init runs again so that the newly created panel and config are picked up before the
        // screen is reset and moved to Init.
        Init();

        ResetLottery();
        RefreshBagItem();
        RefreshFreeCount();

        ChangeLotteryState(ELotteryState.ELotteryState_Init);
    }

    /// <summary>
    /// 背包里面有多少个蛋次数
    /// </summary>
    /// <returns></returns>
    public int HaveEggCount()
    {
        // Counts eggs across every lottery ID that suits the player's sex, unlike
        // m_bHaveItemCount, which counts only the current item.
        int num = 0;
        if (LotteryIDs == null ||  LotteryIDs.Count == 0)
        {
            return 0;
        }       

        for (int i = 0; i < LotteryIDs.Count; i++)
        {
            foreach(PropsItem item in Bag.Instance.PropsItemList)
            {
                if (item.ItemTableID != LotteryIDs[i])
                {
                    continue;
                }
                num += item.Count;
            }
        }

        return num;
    }

    int wc(IxbeLix.ConstellationLotteryItem itmePrize)
    {
        return m_LotteryData.GetRareLevel(itmePrize.Rare);
    }

    /// <summary>
    /// 请求选择开蛋的列表
    /// </summary>
    public void OpenSelectEggPanel()
    {
        if (m_LotteryUI != null)
        {
            m_LotteryUI.OpenSelectEggPanel();
        }
        // The panel is opened first, and the server list fills it when it arrives.
        SendToMessageToServerGetEggList(true);
    }

    /// <summary>
    /// 打开砸蛋列表
    /// </summary>
    public void SendToMessageToServerGetEggList(bool isRefreshUI)
    {
        // The flag is stored before sending, because the reply handler reads it to decide whether
        // to refresh the panel.
        isRefreshSelectPanelUI = isRefreshUI;
        IxbeLix.CSQueryCanUseLotteryItems msg = new IxbeLix.CSQueryCanUseLotteryItems();
        m_ClientNetwork.StartSendMsg(msg);
    }

    /// <summary>
    /// 关闭砸蛋列表
    /// </summary>
    public void CloseSelectPanel()
    {
        if(m_LotteryUI != null)
        {
            m_LotteryUI.CloseSelectPanel();
        }
    }

    /// <summary>
    /// 选择列表中的蛋
    /// </summary>
    /// <param name="eggID"></param>
    public void SelectPanelEggClick(int eggID)
    {
        SelectEggID = eggID;
    }

    /// <summary>
    /// 接收服务器列表
    /// </summary>
    /// <param name="msg"></param>
    public void ReceiveDefaultLottery(Thrift.Protocol.TBase msg)
    {
        if (msg == null)
            return;

        IxbeLix.SCDefaultLotteryId tMsg = (IxbeLix.SCDefaultLotteryId)msg;
        if (tMsg != null)
        {
            // The price table is replaced with the single default item, which then becomes both
            // sex overrides and opens the lottery panel.
            CanSelectLotteryInfos.Clear();
            IxbeLix.LotteryItemInfo info = tMsg.DefaultItemInfo;
            
            if(info != null)
            {
                CanSelectLotteryInfos.Add(info.ItemId, info);
                RefreshOpenEggPanel(info.ItemId);
            }
        }

    }

    /// <summary>
    /// 接收服务器列表
    /// </summary>
    /// <param name="msg"></param>
    public void ReceiveCanUseLottery(Thrift.Protocol.TBase msg)
    {
        if (msg == null)
            return;

        IxbeLix.SCCanUseLotteryItems tMsg = (IxbeLix.SCCanUseLotteryItems)msg;
        if (tMsg != null && tMsg.LotteryInfos != null)
        {
            List<IxbeLix.LotteryItemInfo> txlotteryInfos = tMsg.LotteryInfos;
            CanSelectLotteryInfos.Clear();
            
            List<int> egglist = new List<int>();
            for (int i = 0; i < txlotteryInfos.Count; i++)
            {
                IxbeLix.LotteryItemInfo info = txlotteryInfos[i];
                if(info == null)
                    continue;

                // A duplicate item ID keeps the first info in the table, but egglist keeps every
                // ID in server order.
                if (CanSelectLotteryInfos.ContainsKey(info.ItemId) == false)
                {
                    CanSelectLotteryInfos.Add(info.ItemId, info);
                }
                
                egglist.Add(info.ItemId);
            }
            RefreshSelectEggUI(egglist);
        }
    }

    void RefreshOpenEggPanel(int id)
    {
        // Both overrides take the same ID, so maleID and femaleID return it whatever the player's
        // sex.
        defaultfeMaleID = id;
        defaultMaleID = id;
        ClientLog.Instance.Log("resive default panel egg id is " +id.ToString());
        SetLotteryItem(id);
        OpenLotteryUI();
        UpdateLotteryCountDescript();
    }

    void RefreshSelectEggUI(List<int> eggList)
    {
        // An empty list leaves the previous selection and the panel untouched.
        if (eggList == null || eggList.Count == 0)
        {
            return;
        }
        
        SelectLotteryIdArray = eggList;

        if (m_LotteryUI != null && isRefreshSelectPanelUI)
        {
            m_LotteryUI.RefreshSelectEggsPnael(eggList);
        }
    }

    /// <summary>
    /// 选择完毕
    /// </summary>
    public void SelectEggOk()
    {
        if (m_LotteryUI != null)
        {
            m_LotteryUI.SelectEggOk();
        }

        if(m_LotteryUI == null)
            return;
        // The cost text is refreshed once the panel has taken the choice.
        UpdateLotteryCountDescript();
    }

    /// <summary>
    /// 更新最近一次拥有的剩余抽奖次数
    /// </summary>
    public void UpdateLotteryRestTimes(Thrift.Protocol.TBase msg)
    {
        if (msg == null)
            return;

        IxbeLix.SCLotteryUpdateRestTimes tMsg = (IxbeLix.SCLotteryUpdateRestTimes)msg;

        // This value gates CheckBrokeCondition, and listeners are told about it at once.
        restTimes = tMsg.RestTimes;
        EventMgr.Instance.FireEvent(EEventType.Lottery_RestTimes, restTimes);
    }

    public int GetItemIdBytemplateID(int templateId)
    {
        if (null == m_AwardShowRewardList || m_AwardShowRewardList.Count == 0)
        {
            return 0;
        }

        // VItemIDs[j] lists the parts of reward item AwardItems[j], so the two lists are read in
        // parallel. Example: AwardItems [500, 600] with VItemIDs [[11, 12], [21]] maps part 21 to
        // 600. 0 means no reward owns the part.
        for (int i = 0; i < m_AwardShowRewardList.Count; i++)
        {
            AwardShow awardShow = m_AwardShowRewardList[i];
            if (awardShow == null)
                continue;

            for (int j = 0; j < awardShow.VItemIDs.Count; j++)
            {
                List<ItemIDInfo> outerItems = awardShow.VItemIDs[j];
                if (outerItems == null || outerItems.Count == 0)
                    continue;
               
                for(int k = 0; k < outerItems.Count ; k++)
                {
                    ItemIDInfo itemInfo = outerItems[k];
                    if (itemInfo == null || itemInfo.ItemId == 0)
                        continue;
                    if (templateId == itemInfo.ItemId)
                    {
                        return awardShow.AwardItems[j];
                    }
                }                
            }
        }
        return 0;
    }

    public List<ItemIDInfo> GetAvatarTemplateIDsByitemID(int itemID)
    {
        if (null == m_AwardShowRewardList || m_AwardShowRewardList.Count == 0)
        {
            return null;
        }

        // The reverse lookup: with the same example, 500 returns [11, 12]. null means the ID is
        // not a reward item, which ChangeAvatar and ClearAvtEvoEffect use to treat the ID as a
        // part.
        for (int i = 0; i < m_AwardShowRewardList.Count; i++)
        {
            AwardShow awardShow = m_AwardShowRewardList[i];
            if (awardShow == null)
                continue;
            List<int> awardItems = awardShow.AwardItems;
            if (awardItems == null)
                continue;

            for (int j = 0; j < awardItems.Count; j++)
            {
                int templateId = awardItems[j];
                if (itemID == templateId)
                {
                    List<List<ItemIDInfo>> itemList = awardShow.VItemIDs;
                    if (itemList != null && j < itemList.Count)
                    {
                        return itemList[j];
                    }
                }
            }

           
        }
        return null;
    }
}
