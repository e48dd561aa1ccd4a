/*
 * Runs a constellation lottery screen as a lazily created singleton. It keeps a four-state machine
 * (None, Init, Roll, ShowGift), counts down several timers in Update from real time, and drives
 * both the server messages and the lottery UI object. Opening the UI requests the open
 * constellations and the key item's mall price; entering Init loads the pool for the current
 * constellation and starts cycling pool items on screen. A roll checks keys, diamonds and bag
 * cells, moves to Roll, sends the lottery request when the auto-stop timer runs out, and the reply
 * moves the machine to ShowGift, which returns to Init after five seconds. Bag events keep the
 * shown key count current, and the player avatar is dressed in award preview items.
 */
using System;
using System.Collections.Generic;
using Thrift.Protocol;
using UnityEngine;
using IxbeLix;

public class ConstellationLotteryLogicMain
{
    /// <summary>
    /// Created on first access through Instance, and Init runs at that moment, so the event
    /// handlers are registered when the singleton is built.
    /// </summary>
    static ConstellationLotteryLogicMain s_Instance;
    public static ConstellationLotteryLogicMain Instance
    {
        get
        {
            if (s_Instance == null)
            {
                s_Instance = new ConstellationLotteryLogicMain();
                s_Instance.Init();
            }
            return s_Instance;
        }
    }

    /// <summary>
    /// Registers the mall-info handler that receives the key price and two bag handlers that
    /// refresh the key count shown in the UI.
    /// </summary>
    public void Init()
    {
        m_PlayerControl = PlayerControl.GetInstance();
        EventMgr.Instance.RegisterEvent(EEventType.Mall_MallsInfo, Recv_GetKeyPrice);
        EventMgr.Instance.RegisterEvent(EEventType.UpdateItemCount, UpdateItemCount);
        EventMgr.Instance.RegisterEvent(EEventType.UpdateDeleteItem, UpdateDeleteItem);
    }
    #region Member Tabel
    /// <summary>
    /// Lottery table row for the current constellation, set by ResetLotteryData; Update does
    /// nothing while it is null.
    /// </summary>
    private LotteryData m_LotteryData;
    private IxbeLix.Constellation m_Constellation;
    public IxbeLix.Constellation CurrentConstellation
    {
        get { return m_Constellation; }
        set { m_Constellation = value; }
    }
    /// <summary>
    /// Constellation section of the base config, the source of the key item id, the auto-stop time,
    /// the ten-roll count and the per-constellation award ids.
    /// </summary>
    private ConstellationLottery m_LotteryConfig;
    private GUIConstellatioLottery m_ConsLotteryUI;

    /// <summary>
    /// Counts down during Roll and sends the lottery request when it crosses zero; -1 means
    /// inactive, and TryRollLottery sets it to 0.001 so the next Update sends at once.
    /// </summary>
    private float m_RollGiftTimer = 0;
    /// <summary>
    /// Set to 3 seconds when a roll starts; if it runs out while still in Roll it is parked at
    /// -100, which TryRollLottery reads as permission to reset the machine on the next press.
    /// </summary>
    private float m_ErrorTimer;
    /// <summary>
    /// Interval countdown for cycling pool items on screen, reloaded from m_RollGiftItemTimerSave
    /// (0.8s while idle, 0.15s while rolling); -1 stops the cycling.
    /// </summary>
    private float m_RollGiftItemTimer = 0;
    private float m_RollGiftItemTimerSave = 0;
    /// <summary>
    /// Five-second hold in ShowGift before the machine is rebuilt into Init.
    /// </summary>
    private float m_ResetStateTimer = 0;
    /// <summary>
    /// Real-time stamp of the previous Update, used to compute each frame's delta independently of
    /// Time.timeScale.
    /// </summary>
    private float m_LastUpdateTimer = 0;
    /// <summary>
    /// Next pool index to show while cycling; wraps to 0 once it reaches the pool size.
    /// </summary>
    private int m_RollGiftItemIndex = 0;
    private EConsLotteryState m_CurrentState = EConsLotteryState.ELotteryState_None;

    /// <summary>
    /// Server reply to the last lottery request, held between Recv_Lottery and the ShowGift
    /// transition, then cleared.
    /// </summary>
    private IxbeLix.SCReqConstellationLotteryMsg m_ShowGiftMsg = null;
    /// <summary>
    /// Delay after a constellation change before the machine is rebuilt through None and Init.
    /// </summary>
    private float m_fRefreshConsTimer = 0f;

    /// <summary>
    /// Total of the key item's stack counts in the bag, recomputed by RefreshBagItem and compared
    /// with the roll count to find how many keys must be bought.
    /// </summary>
    private int m_bHaveItemCount = 0;
    /// <summary>
    /// Roll count of the pending request: 1, or the config's continuous-play number when the
    /// ten-roll box is checked.
    /// </summary>
    private int m_nLotteryNumber = 0;

    /// <summary>
    /// Award show entries for the current lottery data and player sex; the index picks which one
    /// dresses the avatar and wraps in ShowAvatarClick.
    /// </summary>
    private List<AwardShow> m_AwardShowAvatarList;
    private int m_AwardShowAvatarIndex = 0;

    private IxbeLix.SCGetConstellationIdsMsg m_OpenMsg;
    public IxbeLix.SCGetConstellationIdsMsg ConsOpenMsg
    {
        get
        {
            return m_OpenMsg;
        }
    }
    private IxbeLix.MallItem m_KeyMallItem;
    public IxbeLix.MallItem KeyMallItem
    {
        get
        {
            return m_KeyMallItem;
        }
    }

    /// <summary>
    /// Real-time stamp of the last open or close, shared by both: an open within 1s or a close
    /// within 1.5s of the previous stamp is ignored.
    /// </summary>
    private float m_fOpenUITime;

    /// <summary>
    /// Handles returned by EffectTools.LoadAsset for the three effects loaded when the UI opens.
    /// </summary>
    public int LotteryEffUniqueIdLst1
    {
        get { return m_iLotteryEffUniqueIdLst1; }
        set { m_iLotteryEffUniqueIdLst1 = value; }
    }
    private int m_iLotteryEffUniqueIdLst1 = 0;

    public int LotteryEffUniqueIdLst2
    {
        get { return m_iLotteryEffUniqueIdLst2; }
        set { m_iLotteryEffUniqueIdLst2 = value; }
    }
    private int m_iLotteryEffUniqueIdLst2 = 0;

    

    public int LotteryEffUniqueIdLst3
    {
        get { return m_iLotteryEffUniqueIdLst3; }
        set { m_iLotteryEffUniqueIdLst3 = value; }
    }
    private int m_iLotteryEffUniqueIdLst3 = 0;
    #endregion


    #region Player
    private PlayerControl m_PlayerControl;
    private DancePlayer m_DancePlayer;
    private Vector3 m_PlayerOldPos;
    private Quaternion m_PlayerOldRot;
    private Vector3 m_PlayerOldScale;
    private Transform m_PlayerOldParent;
    private ELayer m_PlayerOldLayer;

    /// <summary>
    /// Set when the constellation changes so the next Init re-dresses the avatar; cleared by
    /// SetPlayerControlPlayerShow.
    /// </summary>
    private bool m_bRefreshAvatar = false;

    public bool bNextTick = false;

    #endregion

    #region Cons Data Logic
    /// <summary>
    /// Does not rebuild immediately: it starts a 0.5-second countdown that Update turns into a
    /// None-then-Init rebuild, so several changes inside that window collapse into one rebuild for
    /// the last choice. The countdown only advances while the machine is active and lottery data is
    /// loaded.
    /// </summary>
    public void SetCurrentConstellation(IxbeLix.Constellation nCons)
    {
        m_Constellation = nCons;
        m_fRefreshConsTimer = 0.5f;
        m_bRefreshAvatar = true;
    }

    /// <summary>
    /// Picks the male or female pool by the controlled player's sex (0 or 1); any other value, a
    /// missing player or missing data yields a new empty list, so callers must check Count before
    /// indexing.
    /// </summary>
    public List<LotteryPool> GetLotteryPool()
    {
        if (m_PlayerControl.ControlPlayer != null && m_LotteryData != null)
        {
            if (m_PlayerControl.ControlPlayer.PlayerSex == 0)
            {
                return m_LotteryData.VLotteryPoolMale;
            }
            else if (m_PlayerControl.ControlPlayer.PlayerSex == 1)
            {
                return m_LotteryData.VLotteryPoolFemale;
            }
        }
        return new List<LotteryPool>();
    }

    /// <summary>
    /// Returns the item list of the selected award show and puts its Info text into the UI as the
    /// avatar name; when anything needed is missing or the index is out of range, the name is
    /// blanked and an empty list is returned.
    /// </summary>
    public List<ItemIDInfo> GetShowAvatarList()
    {
        if (m_ConsLotteryUI != null && m_DancePlayer != null && m_LotteryData != null && m_AwardShowAvatarList != null)
        {
            if (m_AwardShowAvatarIndex >= 0 && m_AwardShowAvatarIndex < m_AwardShowAvatarList.Count)
            {
                List<int> nListID = new List<int>();
                AwardShow vAwardShow = m_AwardShowAvatarList[m_AwardShowAvatarIndex];
                if (vAwardShow != null)
                {
                    m_ConsLotteryUI.SetViewAvatarName(vAwardShow.Info);

                    return vAwardShow.VItem1ID;
                }
            }
        }
        m_ConsLotteryUI.SetViewAvatarName(string.Empty);
        return new List<ItemIDInfo>();
    }

    #endregion

    #region Update
    public void Update()
    {
        // The stamp is refreshed before the early return, so idle frames keep it current and
        // resuming does not produce one large delta.
        float fDetaTime = Time.realtimeSinceStartup - m_LastUpdateTimer;
        m_LastUpdateTimer = Time.realtimeSinceStartup;

        if (m_CurrentState == EConsLotteryState.ELotteryState_None || m_LotteryData == null)
        {
            return;
        }
        // When the interval elapses, the item at the current index is shown, then the index
        // advances and the interval reloads. With a 3-item pool and index 3, the index wraps to 0,
        // item 0 is shown, and the index becomes 1.
        if (m_RollGiftItemTimer > 0)
        {
            m_RollGiftItemTimer -= fDetaTime;
            if (m_RollGiftItemTimer <= 0)
            {
                if (m_RollGiftItemIndex >= GetLotteryPool().Count)
                {
                    m_RollGiftItemIndex = 0;
                }
                m_ConsLotteryUI.ShowLotteryGift(GetLotteryPool()[m_RollGiftItemIndex]);
                m_RollGiftItemIndex++;
                m_RollGiftItemTimer = m_RollGiftItemTimerSave;
            }
        }

        // Going through None first is required because Init only does its work when entered from
        // None.
        if (m_fRefreshConsTimer > 0)
        {
            m_fRefreshConsTimer -= fDetaTime;

            if (m_fRefreshConsTimer <= 0)
            {
                ChangeLotteryState(EConsLotteryState.ELotteryState_None);
                ChangeLotteryState(EConsLotteryState.ELotteryState_Init);
            }
        }

        // In Roll, the auto-stop countdown sends the lottery request once; the reply arrives in
        // Recv_Lottery.
        if (m_CurrentState == EConsLotteryState.ELotteryState_Roll)
        {
            if (m_RollGiftTimer >= 0)
            {
                m_RollGiftTimer -= fDetaTime;
                if (m_RollGiftTimer <= 0)
                {
                    Send_ReqLottery(m_Constellation, m_nLotteryNumber);
                }
            }
            if (m_ErrorTimer > 0)
            {
                m_ErrorTimer -= fDetaTime;
                if (m_ErrorTimer <= 0)
                {
                    m_ErrorTimer = -100;
                }
            }
        }
        else
        {
            if (m_CurrentState == EConsLotteryState.ELotteryState_ShowGift)
            {
                // After results have been shown for the hold time, the machine returns to Init,
                // ready for the next roll.
                if (m_ResetStateTimer > 0)
                {
                    m_ResetStateTimer -= fDetaTime;
                    if (m_ResetStateTimer <= 0)
                    {
                        ChangeLotteryState(EConsLotteryState.ELotteryState_None);
                        ChangeLotteryState(EConsLotteryState.ELotteryState_Init);
                    }
                }
            }
        }
    }
    #endregion

    #region ChangeState
    /// <summary>
    /// Side effects depend on the state being left, and m_CurrentState is assigned only at the end,
    /// after any nested calls. Roll from None recurses through Init, and Roll from ShowGift goes
    /// through None; each nested call sets the state, and the final assignment sets Roll again.
    /// Roll from Init only starts the roll when the UI is shown, but the state becomes Roll either
    /// way.
    /// </summary>
    public void ChangeLotteryState(EConsLotteryState state)
    {
        if (state == EConsLotteryState.ELotteryState_Roll)
        {
            if (m_CurrentState == EConsLotteryState.ELotteryState_Init)
            {
                StartRollGift();
                m_ErrorTimer = 3.0f;
            }
            else if (m_CurrentState == EConsLotteryState.ELotteryState_None)
            {
                ChangeLotteryState(EConsLotteryState.ELotteryState_Init);
                ChangeLotteryState(EConsLotteryState.ELotteryState_Roll);
            }
            else if (m_CurrentState == EConsLotteryState.ELotteryState_ShowGift)
            {
                ChangeLotteryState(EConsLotteryState.ELotteryState_None);
                ChangeLotteryState(EConsLotteryState.ELotteryState_Roll);
            }
        }
        else if (state == EConsLotteryState.ELotteryState_ShowGift)
        {
            if (m_CurrentState == EConsLotteryState.ELotteryState_Roll)
            {
                // If the reply is missing or empty, only the log entry is written, and the
                // assignment at the end still sets ShowGift.
                if (m_ShowGiftMsg != null && m_ShowGiftMsg.ItemList.Count > 0)
                {
                    // A single reward goes in the main slot; for several rewards the main slot is
                    // blanked and the whole list is shown.
                    if ((m_ShowGiftMsg.ItemList.Count == 1) &&(m_ShowGiftMsg.ItemList[0] != null))
                    {
                        m_ConsLotteryUI.ShowLotteryGift(Cast_LotteryData(m_ShowGiftMsg.ItemList[0]), true);
                    }
                    else
                    {
                        m_ConsLotteryUI.ShowLotteryGift(null, true);
                        //点击10抽时设置显示物品栏为空
                        m_ConsLotteryUI.ShowLotteryGiftList(Cast_LotteryData(m_ShowGiftMsg.ItemList));
                    }
                    m_ShowGiftMsg = null;
                    m_ConsLotteryUI.StopRollCircle();
                    m_ConsLotteryUI.SetConsPanelDraggable(true);
                    m_ConsLotteryUI.InitEffect();
                    // Holds the results for 5 seconds, and -1 stops item cycling so the rewards
                    // stay on screen.
                    m_ResetStateTimer = 5f;
                    m_RollGiftItemTimer = -1;
                }
                else
                {
                    ClientLog.Instance.LogError("ConsLottery: No Response, m_ShowGiftMsg is null");
                }
            }
        }
        else if (state == EConsLotteryState.ELotteryState_Init)
        {
            // Init only acts when entered from None: it clears the roll state, loads the data,
            // starts 0.8s idle cycling and re-dresses the avatar if a constellation change flagged
            // it. The state still becomes Init even if ResetLotteryData closed the UI.
            if (m_CurrentState == EConsLotteryState.ELotteryState_None)
            {
                ClearLottery();
                ResetLotteryData();

                StartShowItemPool(0.8f);

                m_ConsLotteryUI.InitEffect();
                m_ConsLotteryUI.SetGiftName(string.Empty);

                if (m_bRefreshAvatar) SetPlayerControlPlayerShow();
            }
        }
        m_CurrentState = state;
    }

    /// <summary>
    /// Converts each server item in order; a null item becomes a null entry.
    /// </summary>
    public static List<LotteryPool> Cast_LotteryData(List<ConstellationLotteryItem> listItem)
    {
        List<LotteryPool> listInfo = new List<LotteryPool>();
        for (int nIndex = 0; nIndex < listItem.Count; nIndex++)
        {
            listInfo.Add(Cast_LotteryData(listItem[nIndex]));
        }
        return listInfo;
    }

    /// <summary>
    /// Copies item id, count, valid time and rarity into a pool entry, or returns null for a null
    /// item.
    /// </summary>
    public static LotteryPool Cast_LotteryData(ConstellationLotteryItem item)
    {
        LotteryPool info = new LotteryPool();
        if (item == null)
        {
            return null;
        }
        info.ItemID = item.ItemId;
        info.Number = item.Count;
        info.Time = item.ValidTime;
        info.Rare = item.Rare;
        return info;
    }
    #endregion

    #region GetKeyPrice
    /// <summary>
    /// Asks the mall cache for the key item's details; the answer arrives as the Mall_MallsInfo
    /// event handled by Recv_GetKeyPrice. m_LotteryConfig must already be set, as OpenLotteryUI
    /// does before calling this.
    /// </summary>
    public void Send_GetKeyPrice()
    {
        List<long> itemIdList = new List<long>();
        itemIdList.Add(m_LotteryConfig.LotteryKeyItemId);
        CommonDataCache.GetMallInstance().Send_QueryDetailDataByIdsMsg(itemIdList,false);
    }

    /// <summary>
    /// Only the first returned mall item is examined, and it is kept only if its id matches the key
    /// item, so replies for other items leave the key price unchanged. The UI is refreshed once
    /// both the price and the UI are present.
    /// </summary>
    public void Recv_GetKeyPrice(object param)
    {
        IxbeLix.SCMallInfosMsg resp = (IxbeLix.SCMallInfosMsg)param;
        if (resp == null || resp.QueryByIdsResponse == null || resp.QueryByIdsResponse.MallItems == null)
        {
            return;
        }

        if (resp.QueryByIdsResponse.MallItems.Count <= 0 || m_LotteryConfig == null)
        {
            return;
        }

        IxbeLix.MallItem mallItem = resp.QueryByIdsResponse.MallItems[0];
        if (mallItem == null)
        {
            return;
        }

        if (mallItem.ItemId == m_LotteryConfig.LotteryKeyItemId)
        {
            m_KeyMallItem = mallItem;

            if (m_KeyMallItem != null && m_ConsLotteryUI != null)
            {
                m_ConsLotteryUI.InitConsData();
            }
        }   
    }

    #endregion

    #region GetConsOpen
    /// <summary>
    /// Requests the ids of the open constellations; the reply is handled by Recv_GetConsOpen.
    /// </summary>
    public void Send_GetConsOpen()
    {
        IxbeLix.CSGetConstellationIdsMsg Send_ReqTime = new IxbeLix.CSGetConstellationIdsMsg();
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(Send_ReqTime);
    }

    /// <summary>
    /// Stores the reply for ConsOpenMsg and refreshes the constellation data in the UI if it is
    /// loaded.
    /// </summary>
    public void Recv_GetConsOpen(TBase _msg)
    {
        SCGetConstellationIdsMsg nMsg = (IxbeLix.SCGetConstellationIdsMsg)_msg;
        m_OpenMsg = nMsg;
        if (m_OpenMsg != null && m_ConsLotteryUI != null)
        {
            m_ConsLotteryUI.InitConsData();
        }
    }


    #endregion

    #region Change Lottery State
    /// <summary>
    /// The constellation is narrowed to a byte and the count to Int16 to fit the message fields.
    /// </summary>
    void Send_ReqLottery(IxbeLix.Constellation cons, int nNumber)
    {
        IxbeLix.CSReqConstellationLotteryMsg Send_ReqTime = new IxbeLix.CSReqConstellationLotteryMsg();
        Send_ReqTime.ConstellationId = (byte)cons;
        Send_ReqTime.Count = (Int16)nNumber;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(Send_ReqTime);
    }

    /// <summary>
    /// A reply with no items counts as no result: the machine is rebuilt through None and Init
    /// instead of showing gifts.
    /// </summary>
    public void Recv_Lottery(TBase _msg)
    {
        SCReqConstellationLotteryMsg msg = (IxbeLix.SCReqConstellationLotteryMsg)_msg;

        m_ShowGiftMsg = msg;
        if (m_ShowGiftMsg.ItemList == null || m_ShowGiftMsg.ItemList.Count == 0)
        {
            Instance.ChangeLotteryState(EConsLotteryState.ELotteryState_None);
            Instance.ChangeLotteryState(EConsLotteryState.ELotteryState_Init);
            return;
        }

        ChangeLotteryState(EConsLotteryState.ELotteryState_ShowGift);
    }

    /// <summary>
    /// Picks the lottery data from the config's award id list, indexed by the constellation's
    /// numeric value when the list is long enough, otherwise it uses lottery data index 0. With
    /// constellation value 4 and 12 ids, the fifth id is used; with only 3 ids, index 0. Missing
    /// config or data closes the UI.
    /// </summary>
    void ResetLotteryData()
    {
        if (m_LotteryConfig != null)
        {
            int nLotteryDataIndex = 0;
            if (m_LotteryConfig.LotteryPlateConstellation_AwardID != null 
                && m_LotteryConfig.LotteryPlateConstellation_AwardID.Count > (int)m_Constellation)
            {
                nLotteryDataIndex = GlobalScriptInstanceMgr.Instance._DataLoader.GetBaseCfg().Constellation.LotteryPlateConstellation_AwardID[(int)m_Constellation];
            }

            m_LotteryData = DataLoader.GetInstance().GetLotteryData(nLotteryDataIndex);
            if (m_LotteryData == null)
            {
                ClientLog.Instance.LogError(" m_LotteryData null ");
                CloseLottery();
                return;
            }

            // Award show entries come from the data's avatar group, filtered by the controlled
            // player's sex.
            m_AwardShowAvatarList = DataLoader.GetInstance().GetAwardShowByGroupId(m_LotteryData.AwardAvatar, m_PlayerControl.GetControlPlayerSex());

            // Shows the first pool item as the initial display.
            if (m_ConsLotteryUI != null && GetLotteryPool().Count > 0)
            {
                m_ConsLotteryUI.ShowLotteryGift(GetLotteryPool()[0]);
            }
        }
        else
        {
            CloseLottery();
        }
    }

    /// <summary>
    /// Only starts when the UI is visible: it spins the circle, arms the auto-stop timer from
    /// config, and switches item cycling to a 0.15s interval.
    /// </summary>
    void StartRollGift()
    {
        if (m_ConsLotteryUI == null || !m_ConsLotteryUI.IsShow()) return;
        m_ConsLotteryUI.StartRollCircle();
        m_RollGiftTimer = m_LotteryConfig.LotteryAutoStopTime;

        StartShowItemPool(0.15f);
    }

    /// <summary>
    /// Both the reload value and the live countdown are set, so the first item changes after one
    /// interval.
    /// </summary>
    void StartShowItemPool(float fTime)
    {
        m_RollGiftItemTimerSave = fTime;
        m_RollGiftItemTimer = fTime;
        m_ConsLotteryUI.PlayItemEffect();
    }
    #endregion

    #region Open/Close
    /// <summary>
    /// Resets the per-roll state and reloads the config section, binding the UI from DynamicUI if
    /// it is not yet bound. It runs on Init entry and when the UI finishes loading.
    /// </summary>
    void ClearLottery()
    {
        m_LotteryData = null;
        m_LotteryConfig = GlobalScriptInstanceMgr.Instance._DataLoader.GetBaseCfg().Constellation;
        m_RollGiftTimer = -1;

        m_RollGiftItemTimer = -1;

        m_ShowGiftMsg = null;

        
        if (m_ConsLotteryUI == null)
        {
            m_ConsLotteryUI = DynamicUI.GetInstance().ConstellationLotteryUI;
        }
        if (m_ConsLotteryUI != null)
        {
            m_ConsLotteryUI.StopRollCircle();
            m_ConsLotteryUI.ShowLotteryGift(null);

            m_ConsLotteryUI.ClearAllGiftData();
            m_ConsLotteryUI.SetConsPanelDraggable(true);
        }
    }

    
    /// <summary>
    /// Throttled against m_fOpenUITime, so a close within 1.5s of the last open or close is
    /// ignored; it also refreshes the stamp, so a reopen within 1 second is ignored.
    /// </summary>
    public void CloseLottery()
    {
        if (Time.realtimeSinceStartup - m_fOpenUITime < 1.5f) return;
        m_fOpenUITime = Time.realtimeSinceStartup;
        ChangeLotteryState(EConsLotteryState.ELotteryState_None);

        DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.CONSTELLATION_LOTTERY);
        TaskManager.getInstance().ShowUI();
    }

    /// <summary>
    /// Loads the config first because Send_GetKeyPrice reads the key item id from it, then sends
    /// both requests, hides the task UI and creates the lottery UI.
    /// </summary>
    public void OpenLotteryUI()
    {
        if (Time.realtimeSinceStartup - m_fOpenUITime < 1) return;

        m_fOpenUITime = Time.realtimeSinceStartup;
        if (GlobalScriptInstanceMgr.Instance._DataLoader != null && GlobalScriptInstanceMgr.Instance._DataLoader.GetBaseCfg() != null)
        {
            m_LotteryConfig = GlobalScriptInstanceMgr.Instance._DataLoader.GetBaseCfg().Constellation;
        }
        Send_GetConsOpen();
        Send_GetKeyPrice();
        TaskManager.getInstance().CloseUI();
        DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.CONSTELLATION_LOTTERY, GUIBase.EUIShowType.Main);

        // Loads three effect list entries by table id and keeps their handles; a missing entry
        // leaves that handle at its previous value.
        EffectList vEffect = DataLoader.GetInstance().GetEffectList(929);
        if (vEffect != null)
        {
            m_iLotteryEffUniqueIdLst1 = EffectTools.Instance.LoadAsset(vEffect.M_szPKGName, (EFFECT_ID)vEffect.M_wId, vEffect.M_szName, true);
        }

        vEffect = DataLoader.GetInstance().GetEffectList(935);
        if (vEffect != null)
        {
            m_iLotteryEffUniqueIdLst2 = EffectTools.Instance.LoadAsset(vEffect.M_szPKGName, (EFFECT_ID)vEffect.M_wId, vEffect.M_szName, true);
        }

        vEffect = DataLoader.GetInstance().GetEffectList(938);
        if (vEffect != null)
        {
            m_iLotteryEffUniqueIdLst3 = EffectTools.Instance.LoadAsset(vEffect.M_szPKGName, (EFFECT_ID)vEffect.M_wId, vEffect.M_szName, true);
        }
    }
    #endregion

    #region ConstellationAward

    /// <summary>
    /// The event carries a boxed Int64 item id. The key count is refreshed unless the item is found
    /// and is not the key, so an id that is not in the bag also triggers a refresh.
    /// </summary>
    void UpdateItemCount(System.Object obj)
    {
        if (obj == null)
            return;
        if (m_LotteryConfig == null)
            return;
        if (m_ConsLotteryUI == null)
            return;
        Int64 itemId = (Int64)obj;
        Item item = Bag.Instance.FindItem(itemId);
        if (item != null)
        {
            if (item == null || item.ItemTableID != m_LotteryConfig.LotteryKeyItemId)
            {
                return;
            }
        }
        RefreshBagItem();
    }

    /// <summary>
    /// An id no longer in the bag may have been the key, so it always refreshes; a found item
    /// refreshes only when it is the key.
    /// </summary>
    void UpdateDeleteItem(System.Object obj)
    {
        if (obj == null)
            return;
        if (m_LotteryConfig == null)
            return;
        if (m_ConsLotteryUI == null)
            return;
        Int64 itemId = (Int64)obj;
        Item item = Bag.Instance.FindItem(itemId);
        if (item == null)
        {
            RefreshBagItem();
        }
        else
        {
            if (item == null || item.ItemTableID != m_LotteryConfig.LotteryKeyItemId)
            {
                return;
            }
            else
            {
                RefreshBagItem();
            }
        }
    }

    /// <summary>
    /// Adds up Count over every bag stack whose table id is the key item and shows that total with
    /// the item's name; stacks of 3 and 5 keys give 8. With no key in the bag it shows the base
    /// item table name, or an empty name, with a count of 0.
    /// </summary>
    void RefreshBagItem()
    {
        if (m_ConsLotteryUI == null) return;

        bool bExistItem = false;
        m_bHaveItemCount = 0;

        string itemName = string.Empty;
        List<PropsItem> itemList = new List<PropsItem>();
        foreach (PropsItem item in Bag.Instance.PropsItemList)
        {
            if (item.ItemTableID == m_LotteryConfig.LotteryKeyItemId)
            {
                m_bHaveItemCount += item.Count;
                itemName = item.ItemBase.SzName;
                bExistItem = true;
            }
        }
        if (bExistItem)
        {
            m_ConsLotteryUI.RefreshItemData(itemName, m_bHaveItemCount);
        }
        else
        {
            m_bHaveItemCount = 0;

            BaseItem baseItem = DataLoader.GetInstance().GetBaseItem(m_LotteryConfig.LotteryKeyItemId);
            if (baseItem != null)
            {
                m_ConsLotteryUI.RefreshItemData(baseItem.SzName, 0);
            }
            else
            {
                m_ConsLotteryUI.RefreshItemData(string.Empty, 0);
            }
        }
    }

    /// <summary>
    /// While a roll is in progress and the roll button is not open, a press never starts a new
    /// roll. It resets a stalled roll (error timer parked at -100) or cuts the auto-stop timer to
    /// 0.001s to send the request sooner. Otherwise a new roll needs the key price, enough diamonds
    /// for any missing keys, and free bag cells.
    /// </summary>
    public void TryRollLottery()
    {
        int nCount = 1;
        if (m_ConsLotteryUI.IsTenTimesChecked())
        {
            nCount = m_LotteryConfig.LotteryContinuousPlayNumber;
        }

        if (!m_ConsLotteryUI.IsOpenRollBtn())
        {
            if (m_CurrentState == EConsLotteryState.ELotteryState_Roll)
            {
                if (m_ErrorTimer < 0 && m_ErrorTimer == -100)
                {
                    Instance.ChangeLotteryState(EConsLotteryState.ELotteryState_None);
                    Instance.ChangeLotteryState(EConsLotteryState.ELotteryState_Init);
                }
                if (m_RollGiftTimer > 0)
                {
                    m_RollGiftTimer = 0.001f;
                }
                return;
            }
        }

        if (m_CurrentState == EConsLotteryState.ELotteryState_Roll)
        {
            return;
        }
        if (m_KeyMallItem == null)
        {
            return;
        }
        string notice = ConfigDB.ReadDataString(RRM_SAVEDATA.RRM_CONS_LOTTERY_NOTICE);
        // Missing keys are bought, so the cost is the unit price times the shortfall, compared
        // with diamonds plus bound diamonds. With 2 keys owned, a continuous count of 10 and a
        // unit price of 20, 8 × 20 = 160 is needed.
        if (m_bHaveItemCount < nCount)
        {
            int price = m_PlayerControl.ControlPlayer.GetShopItemPrice(Instance.KeyMallItem.Discount, Instance.KeyMallItem.ForeverCurrencyCount);
            price = ((nCount - m_bHaveItemCount) * price);
            if (price > Bag.Instance.Diamond + Bag.Instance.BindDiamond)
            {
                MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.NO_MONEY, 2f);
                return;
            }

            // Unless the stored notice flag is "1", the bag-cell check runs and then a
            // confirmation box appears; the roll continues in StartTryRollLottery as its callback,
            // with nCount passed as the parameter.
            if (notice.CompareTo("1") != 0)
            {
                if (Bag.Instance.CellCount - Bag.Instance.CurrItemsCount < nCount)
                {
                    MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.LOTTERY_BAG_NOCELLS, 2f);
                    return;
                }
                string msg = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.CONSLOTTERY_NOENOUGHKEY);
                MessageBox.Instance.CreateMsgBoxCheck(msg, null, new MessageBox.MsgBoxCheckCallback(StartTryRollLottery), nCount);
                return;
            }
        }

        // The free cells (capacity minus used) must be at least the roll count.
        if (Bag.Instance.CellCount - Bag.Instance.CurrItemsCount < nCount)
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.LOTTERY_BAG_NOCELLS, 2f);
            return;
        }
        StartTryRollLottery(true, false, nCount);
    }

    /// <summary>
    /// Callback for the confirmation box and for direct calls; a ticked box stores "1" so later
    /// shortfalls skip the confirmation. A roll starts only from Init; from None or ShowGift the
    /// method moves the machine one step and calls itself again, so ShowGift goes to None, then
    /// Init, then Roll.
    /// </summary>
    public void StartTryRollLottery(bool bOK, bool bCheck, System.Object param)
    {
        if (!bOK || param == null)
        {
            return;
        }
        if (bCheck)
        {
            ConfigDB.SaveDataString(RRM_SAVEDATA.RRM_CONS_LOTTERY_NOTICE, "1");
        }
        m_nLotteryNumber = (int)param;
        if (m_CurrentState == EConsLotteryState.ELotteryState_Init)
        {
            m_ConsLotteryUI.SetConsPanelDraggable(false);
            Instance.ChangeLotteryState(EConsLotteryState.ELotteryState_Roll);
        }
        else if (m_CurrentState == EConsLotteryState.ELotteryState_None)
        {
            ChangeLotteryState(EConsLotteryState.ELotteryState_Init);
            StartTryRollLottery(bOK, bCheck, param);
        }
        else if (m_CurrentState == EConsLotteryState.ELotteryState_ShowGift)
        {
            ChangeLotteryState(EConsLotteryState.ELotteryState_None);
            StartTryRollLottery(bOK, bCheck, param);
        }
    }
    #endregion

    public void MoveConsIndexUp()
    {
        m_ConsLotteryUI.MoveConsIndexUp();
    }

    public void MoveConsIndexDown()
    {
        m_ConsLotteryUI.MoveConsIndexDown();
    }

    #region Control Player

    /// <summary>
    /// Refreshes the key count, then binds the control player to the UI only once, when the UI has
    /// a player parent and a UI player transform exists for the player's sex. After m_DancePlayer
    /// is set, later calls only refresh the count.
    /// </summary>
    public void CreateControlPlayer()
    {
        RefreshBagItem();

        if (m_ConsLotteryUI.PlayerParent == null || m_DancePlayer != null)
            return;

        if (GlobalScriptInstanceMgr.Instance.GetOtherUIPlayerTrans(m_PlayerControl.GetControlPlayerSex()) == null)
            return;

        m_DancePlayer = m_PlayerControl.ControlPlayer;
        if (m_DancePlayer == null || m_DancePlayer.gameObject == null)
        {
            ClientLog.Instance.LogError("m_DancePlayer.gameObject ==== null!!!");
            return;
        }

        m_ConsLotteryUI.SetDancePlayer(m_DancePlayer, m_PlayerControl.GetControlPlayerSex());
    }

    /// <summary>
    /// Steps the award index by nCount and snaps to the opposite end when it leaves the range, then
    /// re-dresses the avatar. With 4 entries, index 0 and -1 gives 3, and index 3 and +1 gives 0. A
    /// larger step also snaps: index 1 and +5 gives 0, not a remainder.
    /// </summary>
    public void ShowAvatarClick(int nCount)
    {
        if (m_AwardShowAvatarList == null)
        {
            return;
        }
        int nIndex = m_AwardShowAvatarIndex + nCount;
        if (m_AwardShowAvatarList.Count == 0)
        {
            return;
        }
        if (nIndex < 0)
        {
            nIndex = m_AwardShowAvatarList.Count - 1;
        }
        else if (nIndex >= m_AwardShowAvatarList.Count)
        {
            nIndex = 0;
        }
        if (nIndex >= 0 && nIndex < m_AwardShowAvatarList.Count)
        {
            m_AwardShowAvatarIndex = nIndex;
        }
        SetPlayerControlPlayerShow();
    }

    /// <summary>
    /// Clears the avatar, plays the change animation, then puts on each item of the selected award
    /// show; it needs m_DancePlayer from CreateControlPlayer.
    /// </summary>
    public void SetPlayerControlPlayerShow()
    {
        m_PlayerControl.ResetAvatar();
        m_bRefreshAvatar = false;
        m_DancePlayer.PlayChangeAvatarAnim(EAvatarParts.Necklace);

        List<ItemIDInfo> vAllItemID = GetShowAvatarList();


        if (vAllItemID != null)
        {
            for (int nIndex = 0; nIndex < vAllItemID.Count; nIndex++)
            {
                ChangeAvatar(vAllItemID[nIndex]);
            }
        }
    }

    /// <summary>
    /// Items with no base avatar entry are skipped; the item's EvoId is passed as the equip effect
    /// id.
    /// </summary>
    public void ChangeAvatar(ItemIDInfo info)
    {
        if (info == null) return;
        BaseAvatar pAvatar = DataLoader.GetInstance().GetBaseAvatar(info.ItemId);
        if (pAvatar == null) return;

        IxbeLix.AvatarDiyEquipSpecialEffects vDiy = new IxbeLix.AvatarDiyEquipSpecialEffects();
        vDiy.EffectId = info.EvoId;
        m_PlayerControl.PutOnAvatar(m_DancePlayer, info.ItemId, null, vDiy);
    }

    public void ResetControlPlayer()
    {
        GlobalScriptInstanceMgr.Instance._UICameraScript.allowMultiTouch = false;
    }

    #endregion

    #region GUI
    public void CloseStarAward()
    {
        m_ConsLotteryUI.CloseStarAward();
    }

    /// <summary>
    /// Binds the newly loaded UI, resets the per-roll state and the award index, and leaves the
    /// state machine where it was.
    /// </summary>
    public void LoadUiFinish()
    {
        m_ConsLotteryUI = DynamicUI.GetInstance().ConstellationLotteryUI;
        ClearLottery();
        m_AwardShowAvatarIndex = 0;
        Instance.bNextTick = true;
    }

    /// <summary>
    /// Drops to None first so Update stops touching the UI, then unbinds it.
    /// </summary>
    public void DestroyUiFinish()
    {
        Instance.ChangeLotteryState(EConsLotteryState.ELotteryState_None);
        m_ConsLotteryUI = null;
    }

    public void ResetCurrentConsIndex()
    {
        if (m_ConsLotteryUI != null)
        {
            m_ConsLotteryUI.ResetCurrentConsIndex();
        }
    }
    #endregion
}
