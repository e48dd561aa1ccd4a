/*
 * Holds the client-side state of the player search panel in a lazily created singleton: filter
 * keys, cached results, the player currently shown and the panel's copy objects. Searches by name
 * or ID, and searches by filter or shake, share one cooldown timestamp and build network messages
 * from the filter keys and config values. Server replies come in through the Recv/On handlers, go
 * through OnRefreshSearchFriend, are sorted with online players first and are published as
 * EventMgr events for the UI. Appearance updates arrive through an event registered in the
 * constructor and are forwarded only when they target the search panel. InitData sets the filter
 * keys that QueryPlayer later sends.
 */
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using UnityEngine;
using IxbeLix;
using Thrift.Protocol;
public class SearchPlayerMgr
{
    /// <summary>
    /// Created on the first GetInstance call; nothing in this class ever sets it back to null.
    /// </summary>
    private static SearchPlayerMgr m_instance;
    /// <summary>
    /// Backing values for the config-driven properties; they keep the last config value read, or 0
    /// if the config has never loaded.
    /// </summary>
    private int m_searchPlayerCount;
    private int m_searchOffSetTime;
    private int m_playerNameLength;
    /// <summary>
    /// Filter keys. QueryPlayer treats the value 1 as "enabled" for location, photo and online; the
    /// sex key is sent as a raw byte.
    /// </summary>
    private int m_locationKey;
    private int m_sexKey;
    private int m_photoKey;
    private int m_onlineKey;
    private GameObject m_Copy;
    private GameObject m_CopyParent;
    /// <summary>
    /// Handle returned by TimeMgr.register, kept so TimeCallback can unregister the shake
    /// countdown.
    /// </summary>
    private int m_timeSearchFunc;
    private PlayerAppearanceInfo m_currentShowPlayer;
    private List<SimpleBusinessCardInfo> m_searchList = new List<SimpleBusinessCardInfo>();
    /// <summary>
    /// Time of the last accepted search, in realtimeSinceStartup seconds. Both search paths share
    /// it, so a name search also starts the cooldown for filtered searches, and the other way
    /// round. It starts at 0, so the first search passes once the elapsed realtime exceeds the
    /// interval.
    /// </summary>
    private float m_lastRandomQueryCharacterMsgTime;
    private SearchCfg m_searchCfg;
    /// <summary>
    /// 单例获取接口
    /// </summary>
    /// <returns></returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static SearchPlayerMgr GetInstance()
    {
        // Lazy creation with no locking, so it assumes calls come from a single thread.
        if (m_instance == null)
        {
            m_instance = new SearchPlayerMgr();
        }
        return m_instance;
    }

    /// <summary>
    /// 缓存玩家数据
    /// </summary>
    /// <param name="searchList"></param>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void AddSearchPlayersToCache(List<SimpleBusinessCardInfo> searchList)
    {
        // The cache is cleared before the early return, so null or empty input leaves it empty
        // rather than holding the previous results.
        m_searchList.Clear();
        if (searchList == null || searchList.Count == 0)
            return;
        for (int i = 0; i < searchList.Count; i++)
        {
            SimpleBusinessCardInfo info = searchList[i];
            // Null entries are skipped: an input of [a, null, b] caches [a, b].
            if (info == null)
                continue;
            m_searchList.Add(info);
        }
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    private SearchPlayerMgr()
    {
        // The handler is registered here, so appearance updates reach the singleton for as long as
        // it exists.
        EventMgr.Instance.RegisterEvent(EEventType.Friend_UpdatePlayerAvatarShow,
                    new HandleEvent(this.OnUpdatePlayerAvatarShow));
    }
    /// <summary>
    /// 完成析构时，取消事件的监听。
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    ~SearchPlayerMgr()
    {
        EventMgr.Instance.UnRegisterEvent(EEventType.Friend_UpdatePlayerAvatarShow,
                    new HandleEvent(this.OnUpdatePlayerAvatarShow));
    }
    /// <summary>
    /// 搜索玩家列表数据
    /// </summary>
    /// <value>The search list.</value>
    public List<SimpleBusinessCardInfo> SearchList
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return m_searchList;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            // Null is replaced with an empty list so the getter and Clear calls never see null.
            // ClearData and AddSearchPlayersToCache both call Clear on it directly.
            if (value == null)
            {
                m_searchList = new List<SimpleBusinessCardInfo>();
            }
            else
            {
                m_searchList = value;
            }
        }
    }
    /// <summary>
    /// 查询到的玩家信息
    /// </summary>
    /// <value>The current show player info.</value>
    public PlayerAppearanceInfo CurrentShowPlayerInfo
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return m_currentShowPlayer;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            m_currentShowPlayer = value;
        }
    }
    /// <summary>
    ///当前显示的Item Copy
    /// </summary>
    /// <param name="go">Go.</param>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetCopy(GameObject go) { m_Copy = go; }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public GameObject GetCopy() { return m_Copy; }
    /// <summary>
    ///当前显示的Item Copy的父节点
    /// </summary>
    /// <param name="go">Go.</param>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetCopyParent(GameObject go) { m_CopyParent = go; }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public GameObject GetCopyParent() { return m_CopyParent; }

    /// <summary>
    /// 地区筛选值
    /// </summary>
    /// <value>The location key.</value>
    public int LocationKey
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return m_locationKey;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            m_locationKey = value;
        }
    }
    /// <summary>
    /// 性别筛选值
    /// </summary>
    /// <value>The sex key.</value>
    public int SexKey
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return m_sexKey;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            m_sexKey = value;
        }
    }
    /// <summary>
    /// 是否有头像筛选值
    /// </summary>
    /// <value>The photo key.</value>
    public int PhotoKey
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return m_photoKey;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            m_photoKey = value;
        }
    }
    /// <summary>
    /// 是否在线筛选值
    /// </summary>
    /// <value>The online key.</value>
    public int OnlineKey
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return m_onlineKey;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            m_onlineKey = value;
        }
    }
    /// <summary>
    /// 获取搜豆表
    /// </summary>
    /// <returns>The search cfg.</returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private SearchCfg GetSearchCfg()
    {
        // The config is looked up once and then reused; while the loader or the base config is
        // null, the lookup is retried on every call.
        if (m_searchCfg == null)
        {
            DataLoader mgr = DataLoader.GetInstance();
            if (mgr != null)
            {
                NewBaseCfg baseCfg = mgr.GetNewBaseCfg();
                if (baseCfg != null)
                {
                    m_searchCfg = baseCfg.SearchCfg;
                }
            }
        }
        return m_searchCfg;
    }
    /// <summary>
    /// 查询人数
    /// </summary>
    /// <value>The search player count.</value>
    public int SearchPlayerCount
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Each call refreshes the backing field from config when it is available; otherwise
            // the last cached value is returned.
            if (GetSearchCfg() != null)
            {
                m_searchPlayerCount = GetSearchCfg().SearchNumber;
            }
            return m_searchPlayerCount;
        }
    }
    /// <summary>
    /// 查询玩家CD时间
    /// </summary>
    /// <value>The search player off set time.</value>
    public int SearchPlayerOffSetTime
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (GetSearchCfg() != null)
            {
                m_searchOffSetTime = GetSearchCfg().SearchIntervalTime;
            }
            return m_searchOffSetTime;
        }
    }
    /// <summary>
    /// 查询玩家的角色名合法长度
    /// </summary>
    /// <value>The length of the player name.</value>
    private int PlayerNameLength
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (GetSearchCfg() != null)
            {
                m_playerNameLength = GetSearchCfg().SearchNameIDLong;
            }
            return m_playerNameLength;
        }
    }
    /// <summary>
    /// 清楚数据
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ClearData()
    {
        // Only panel state is reset; the filter keys and the cooldown timestamp are kept, so a
        // reopened panel still respects the cooldown.
        m_Copy = null;
        m_CopyParent = null;
        m_currentShowPlayer = null;
        m_searchList.Clear();
    }
    /// <summary>
    /// 初始数据
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void InitData()
    {
        DataLoader dataMgr = DataLoader.GetInstance();
        if (dataMgr == null)
            return;
        //!进入界面初始需求是按照默认选项选中。
        m_locationKey = dataMgr.GetDefaultIniInt("Search", "DefLocal", 0);
        m_sexKey = dataMgr.GetDefaultIniInt("Search", "DefSex", 0);
        ControlPlayer player = PlayerControl.GetInstance().ControlPlayer;
        if (player != null)
        {
            // The sex filter is then overridden from the controlled player: PlayerSex 0 gives 1,
            // and any other value gives 0. DefSex therefore only matters when there is no
            // controlled player.
            m_sexKey = (player.PlayerSex == 0) ? 1 : 0;
        }
        m_photoKey = dataMgr.GetDefaultIniInt("Search", "DefPhoto", 0);
        m_onlineKey = dataMgr.GetDefaultIniInt("Search", "DefOnLine", 0);
    }
    /// <summary>
    /// 查看朋友名片：可用的好友则显示详细的信息，不在本地缓存则请求信息。
    /// </summary>
    /// <param name="charId"></param>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void CheckoutFriendDetail(long charId)
    {
        // When a controlled player exists and charId is someone else, the throttled query path
        // runs. Otherwise (no controlled player, or the player's own id), the cached avtShowInfo
        // is fired if friend info exists. If neither applies, nothing happens.
        FriendInfo friendInfo = FriendLogicMain.Instance.GetFriendInfo(charId);
        if ((null != PlayerControl.GetInstance().ControlPlayer)
            && (charId != PlayerControl.GetInstance().ControlPlayer.CharId))
        {
            ///添加定位显示的信息
            QueryFriendAvtShowInfo(charId);
        }
        else if (friendInfo != null)
        {
            EventMgr.Instance.FireEvent(EEventType.NewSearch_RefreshAvatar, friendInfo.avtShowInfo);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void QueryFriendAvtShowInfo(long charId)
    {
        FriendInfo friendInfo = FriendLogicMain.Instance.GetFriendInfo(charId);
        if (friendInfo != null)
        {
            // Per-friend throttle of 10 seconds. Example: last query at 100.0 and now 105.0 gives
            // 5 < 10, so the cached avtShowInfo is re-fired and no request is sent. At 112.0 the
            // timestamp is updated and a request goes out.
            if ((Time.realtimeSinceStartup - friendInfo.lastQueryBusinessCardTime) < 10.0f)
            {
                EventMgr.Instance.FireEvent(EEventType.NewSearch_RefreshAvatar, friendInfo.avtShowInfo);
                return;
            }
            friendInfo.lastQueryBusinessCardTime = Time.realtimeSinceStartup;
        }
        // Reached after the throttle passes, or at once when charId is not in the friend cache,
        // since there is then no timestamp to check.
        BusinessCardMgr.Instance.Send_CSShowPlayerAppearanceInfo(charId, BusinessCardQueryType.Friend);
    }

    /// <summary>
    /// 搜索指定昵称或ID的玩家。
    /// </summary>
    /// <param name="nameOrID">Name or I.</param>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void OnSearchByNameOrID(string nameOrID)
    {
        // Checks run in order: empty input is ignored silently, then too-long non-numeric input is
        // rejected, then self, then cooldown. Example with PlayerNameLength 12: fifteen letters
        // gives the ID-format tip, while fifteen digits passes because all-digit input is treated
        // as an ID.
        if (string.IsNullOrEmpty(nameOrID))
        {
            return;
        }
        else if (nameOrID.Length > PlayerNameLength && !Regex.IsMatch(nameOrID, @"^\d+$"))
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.IDFORMATTERERROR, 2f);
            return;
        }
        else if ((nameOrID == PlayerControl.GetInstance().GetControlPlayerName())
            || (nameOrID == PlayerControl.GetInstance().GetControlPlayerCharId().ToString()))
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.Friend_SearchSelf, 2f);
            return;
        }
        // The cooldown is checked after validation, so rejected input does not use up the
        // cooldown. The timestamp moves only when a message is actually sent.
        if (Time.realtimeSinceStartup - m_lastRandomQueryCharacterMsgTime < SearchPlayerOffSetTime)
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.OPERATION_TIME_LIMIT, 2f);
            return;
        }
        m_lastRandomQueryCharacterMsgTime = Time.realtimeSinceStartup;
        // The empty-panel state is shown while the reply is pending; OnRefreshSearchFriend later
        // sets it back or keeps it.
        EventMgr.Instance.FireEvent(EEventType.NewSearch_EmptyPanelTips, true);
        CSSearchPlayerMsg msg = new CSSearchPlayerMsg();
        msg.Name = nameOrID;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }
    /// <summary>
    /// 1根据筛选条件进行查询，摇一摇则发出滚动设置的提示，并且倒计时后查询。
    /// </summary>
    /// <param name="isShake"></param>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void OnSearch(bool isShake = false)
    {
        // Example with an interval of 5: last search at 20.0 and now 23.0 gives 3 < 5, so the cold
        // tip is shown, in its shake or change variant.
        if (Time.realtimeSinceStartup - m_lastRandomQueryCharacterMsgTime < SearchPlayerOffSetTime)
        {
            MessageBox.Instance.CreateTipIdBox(isShake ? MESSAGE_ID.SEARCHNEW_SHAKE_COLD : MESSAGE_ID.SEARCHNEW_CHANGE_COLD, 2f);
            return;
        }
        // The timestamp is set before the shake countdown starts, so the cooldown counts from the
        // shake, not from when the query is sent.
        m_lastRandomQueryCharacterMsgTime = Time.realtimeSinceStartup;
        if (isShake)
        {
            // Falls back to 1 when the config is missing; the same value sets how long the shaking
            // tip is shown.
            int countdown = 1;
            if (GetSearchCfg() != null)
            {
                countdown = GetSearchCfg().ShakeSearchTime;
            }
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.SEARCHNEW_SHAKEING, countdown);
            // The query is deferred to TimeCallback, and the handle is stored so that callback can
            // unregister the timer.
            m_timeSearchFunc = TimeMgr.Instance.register(1L, countdown, new HandleEvent(TimeCallback), false);
        }
        else
        {
            QueryPlayer();
        }
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void TimeCallback(object param)
    {
        // Sends the query first, then unregisters the timer through the stored handle.
        QueryPlayer();
        TimeMgr.Instance.unRegister(m_timeSearchFunc);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void QueryPlayer()
    {
        EventMgr.Instance.FireEvent(EEventType.NewSearch_EmptyPanelTips, true);
        CSNearQueryCharacterMsg query = new CSNearQueryCharacterMsg();
        // Page size comes from config, or the last cached value when config is unavailable.
        query.PageSize = SearchPlayerCount;
        // Only a key of exactly 1 sets these flags; 0 or any other value sends false.
        query.NeedNear = (m_locationKey == 1);
        // A narrowing cast, so a key outside 0–255 wraps.
        query.Sex = (byte)m_sexKey;
        query.NeedSelfHeadIcon = (m_photoKey == 1);
        query.NeedOnline = (m_onlineKey == 1);
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(query);
    }
    /// <summary>
    /// 加好友 - 当前选中的搜索玩家
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void OnAddFriend()
    {
        // This and the other action methods do nothing unless both the shown player and their base
        // info are set.
        if (CurrentShowPlayerInfo != null && CurrentShowPlayerInfo.PlayerBaseInfo != null)
        {
            long charID = CurrentShowPlayerInfo.PlayerBaseInfo.CharId;
            FriendLogicMain.Instance.Send_CSAddFriendMsg(charID, EAddFriendUI.FriendSearch);
        }
    }
    /// <summary>
    /// 购买全身
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void OnBuyAllavatar()
    {
        if (CurrentShowPlayerInfo != null && CurrentShowPlayerInfo.PlayerBaseInfo != null)
        {
            // Buying is refused when the shown player's sex differs from the controlled player's;
            // otherwise the shown avatar items go to the shopping cart.
            if (CurrentShowPlayerInfo.PlayerBaseInfo.Sex != PlayerControl.GetInstance().GetControlPlayerSex())
            {
                MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.DIFF_SEX_NOT_BUY, 1f);
            }
            else
            {
                ShoppingCart.Instance.QueryAvatarMallInfos(CurrentShowPlayerInfo.AvatarInfos);
            }
        }
    }
    /// <summary>
    /// 跟随
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void OnFollowTarget()
    {
        if (CurrentShowPlayerInfo != null && CurrentShowPlayerInfo.PlayerBaseInfo != null)
        {
            long charID = CurrentShowPlayerInfo.PlayerBaseInfo.CharId;
            string playerName = CurrentShowPlayerInfo.PlayerBaseInfo.Name;
            // Char id 0 and the player's own id are skipped with no tip.
            if (charID == 0)
            {
                return;
            }
            if (PlayerControl.GetInstance().IsControlPlayer(charID))
            {
                return;
            }
            // A target already in the same room only gets a tip with their name; otherwise the
            // follow request is made.
            if (MatchRoom.Instance.TargetWithMeInOneRoom(charID))
            {
                MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.FOLLOWTARGET_INSAMEROOM_TIP, 2f, playerName);
            }
            else
            {
                FriendLogicMain.Instance.FollowFriendRoom(charID);
            }
        }
    }
    /// <summary>
    /// 查看名片
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void OnSeeBusinessCard()
    {
        if (CurrentShowPlayerInfo != null && CurrentShowPlayerInfo.PlayerBaseInfo != null)
        {
            long charid = CurrentShowPlayerInfo.PlayerBaseInfo.CharId;
            BusinessCardMgr.Instance.ShowBusinessCard(charid, true);
        }
    }
    #region Logic Handle
    /// <summary>
    /// 接收搜索玩家协议
    /// </summary>
    /// <param name="_msg"></param>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Recv_SCSearchPlayerMsg(TBase _msg)
    {
        SCSearchPlayerMsg msg = (SCSearchPlayerMsg)_msg;
        // The isset flag and a non-null card are both required. The single card is wrapped in a
        // list to reuse the shared refresh path, and it is not added to the cache.
        if (msg.__isset.cardInfo)
        {
            if (msg.CardInfo != null)
            {
                List<IxbeLix.SimpleBusinessCardInfo> dataList = new List<IxbeLix.SimpleBusinessCardInfo>();
                dataList.Add(msg.CardInfo);
                OnRefreshSearchFriend(dataList, true);
            }
        }
    }
    /// <summary>
    /// 随机或是附近查询玩家
    /// </summary>
    /// <param name="_msg"></param>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void OnRandomCharacterMsg(TBase _msg)
    {
        SCRandomCharacterMsg msg = (SCRandomCharacterMsg)_msg;
        // A null message returns here; the direct cast above throws for a message of another type.
        if (msg == null)
        {
            return;
        }
        // Random results go through the friend filter before display and, unlike near results, are
        // not cached.
        List<IxbeLix.SimpleBusinessCardInfo> dataList = FriendLogicMain.Instance.FilterSerachPlayerData(msg.CardInfos);
        OnRefreshSearchFriend(dataList, true);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void RecvQueryNearCharacter(TBase param)
    {
        SCNearCharacterMsg scRandomCharacterMsg = (SCNearCharacterMsg)param;
        if (scRandomCharacterMsg != null)
        {
            // Only near-query replies fill SearchList; NeedClientSort is passed as the canDrag
            // argument.
            AddSearchPlayersToCache(scRandomCharacterMsg.CardInfos);
            OnRefreshSearchFriend(scRandomCharacterMsg.CardInfos, scRandomCharacterMsg.NeedClientSort);
        }
    }
    /// <summary>
    /// 刷新查询新界面的玩家列表。
    /// </summary>
    /// <param name="CardInfos"></param>
    /// <param name="canDrag"></param>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnRefreshSearchFriend(List<SimpleBusinessCardInfo> CardInfos, bool canDrag, bool needSort = false)
    {
        // Null or empty results show the no-result tip and keep the empty-panel state on.
        if ((CardInfos == null) || (CardInfos.Count == 0))
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.SEARCH_NO_RESULT, 2f);
            EventMgr.Instance.FireEvent(EEventType.NewSearch_EmptyPanelTips, true);
            return;
        }
        EventMgr.Instance.FireEvent(EEventType.NewSearch_EmptyPanelTips, false);
        // The sort runs in place on the list passed in. The cache filled by
        // AddSearchPlayersToCache is a separate list, so it keeps the server's order.
        NGUITools.InsertionSort<IxbeLix.SimpleBusinessCardInfo>(CardInfos, ComparyOnline);
        EventMgr.Instance.FireEvent(EEventType.NewSearch_RefreshFriendList, CardInfos);
    }
    /// <summary>
    /// 排序在线玩家在前
    /// </summary>
    /// <param name="info1"></param>
    /// <param name="info2"></param>
    /// <returns></returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private int ComparyOnline(SimpleBusinessCardInfo info1, SimpleBusinessCardInfo info2)
    {
        // A null on either side returns 0. The method returns 1 only when info2 is online and
        // info1 is not, which moves online entries ahead; every other pair, both online included,
        // returns -1.
        if (info1 == null)
        {
            return 0;
        }
        if (info2 == null)
        {
            return 0;
        }
        if ((info2.IsOnline) && !(info1.IsOnline))
        {
            return 1;
        }
        return -1;
    }
    /// <summary>
    /// 刷新玩家的搜豆的看板信息
    /// </summary>
    /// <param name="param"></param>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnUpdatePlayerAvatarShow(object param)
    {
        // A direct cast, so a payload of another type throws; a null payload returns silently.
        UpdatePlayerAvtShowData msg = (UpdatePlayerAvtShowData)param;
        if (msg == null)
        {
            return;
        }
        else if (msg.tid != SearchTerminalType.SearchPanel)
        {
            return;
        }
        List<PlayerAppearanceInfo> infoList = msg.infoList;
        PlayerAppearanceInfo appearanceInfo = null;
        if ((infoList != null) && (infoList.Count > 0))
        {
            // Only the first appearance entry is used; the rest are ignored.
            appearanceInfo = infoList[0];
        }
        if (appearanceInfo == null || appearanceInfo.PlayerBaseInfo == null)
        {
            return;
        }
        // An entry with an empty name is reported as an invalid user by char id instead of being
        // shown.
        if (string.IsNullOrEmpty(appearanceInfo.PlayerBaseInfo.Name))
        {
            FriendLogicMain.Instance.OnInvalidUser(appearanceInfo.PlayerBaseInfo.CharId);
            return;
        }
        EventMgr.Instance.FireEvent(EEventType.NewSearch_RefreshAvatar, appearanceInfo);
    }
    #endregion
}
