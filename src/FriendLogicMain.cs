/*
 * Keeps the client-side cache of the player's friends and drives the friend panel, the friend-list
 * popup, friend requests and player search. Server replies arrive through the public On/Recv
 * handlers, which update the m_mapFriend cache (keyed by character id) and then call
 * PostFriendListUpdate to fire UpdateFriendList events for the UI. The UI calls OpenFriendUI, then
 * OnUIInit and ShowPage to pick a tab; each tab hides the others and may send a throttled
 * online-state query. Random, name and nearby searches share one cooldown timestamp, and nearby
 * results accumulate across pages in m_searchPlayerInfoList. The lazily created Instance registers
 * its event and update handlers once, on first access.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Thrift.Protocol;
using UnityEngine;
using IxbeLix;
using DataTable;
public class FriendLogicMain
{
    /// <summary>
    /// Compared with differences of Time.realtimeSinceStartup, so it is a per-friend gap in seconds
    /// between appearance queries in QueryFriendAvtShowInfo.
    /// </summary>
    public const float QUERY_BUSINESS_CARD_INTERNAL = 10;
    private static FriendLogicMain mInstance = null;

    /// <summary>
    /// Set by ShowFriendListUI and exposed through friendListUsage so the popup list can tell what
    /// it was opened for.
    /// </summary>
    private EFriendListUsage eUsage = EFriendListUsage.EUsage_NoStat;

    /// <summary>
    /// Max means no page is selected; ShowPage returns early when asked for the type already stored
    /// here, so callers reset it to Max to force a redraw.
    /// </summary>
    private ERelationType m_CurrentFriendType = ERelationType.Max;

    private long lastSelectedCharId;

    private string lastSelectedCharName;

    /// <summary>
    /// double.MaxValue in either coordinate means no nearby query has been sent yet, which makes
    /// QueryNearCharacter skip its minimum-distance check.
    /// </summary>
    private double lastQueryLatitude = double.MaxValue;
    private double lastQueryLongitude = double.MaxValue;
    private float lastQueryNearCharacterMsgTime = -1000f;
    /// <summary>
    /// StartIndex of the last nearby query; RecvQueryNearCharacter appends the reply when it is
    /// above zero and replaces the list when it is zero.
    /// </summary>
    private int lastNearQueryStartIndex;

    //第一次进入好友面板时判断是否已经收到请求
    private bool isRecvFriendIdListQuery = false;

    /// <summary>
    /// True while an incoming friend-request box is on screen, so TryPostAddFriendNotify shows only
    /// one request at a time.
    /// </summary>
    private bool bPostAddFriendNotify = false;
    // 记录一下友的总数，拿到当前请求的好友数量后，如果与次数一致不请求
    private short nTotalFriendCount;

    private GUIFriendMain m_MainUI;
    private IxbeLix.FriendInfo selfInfo;
    /// <summary>
    /// Maps a character id (boxed long) to its FriendInfo. Entries are never null, which
    /// GetFriendInfoList relies on when it reads isFriend. The player's own id is never added here,
    /// because GetFriendInfo answers it from selfInfo.
    /// </summary>
    private Hashtable m_mapFriend = new Hashtable();
    /// <summary>
    /// FIFO queue of incoming friend requests; index 0 is the one currently shown or next to show.
    /// </summary>
    private List<IxbeLix.AddFriendNotify> listAddFriendNotify;
    private IxbeLix.SCRandomCharacterMsg randomCharacterMsg;
    /// <summary>
    /// Nearby-search results; grows page by page and also serves as the cached list re-shown when a
    /// query is throttled.
    /// </summary>
    private List<IxbeLix.SimpleBusinessCardInfo> m_searchPlayerInfoList;
    private List<SocialAnimation> m_cFriendActionData = new List<SocialAnimation>();
    private List<SocialAnimation> m_loverActionData = new List<SocialAnimation>();
    /// <summary>
    /// Refresh gap for the Attention and Partner tabs, in the units of GlobalValue.ServerSysTime;
    /// read from config key refreshFriendListInterval with a default of 10.
    /// </summary>
    private int m_refreshListInterval;
    /// <summary>
    /// ServerSysTime of the last Attention online query; setting it to 0 makes the next
    /// ShowAttentionPage query again.
    /// </summary>
    private int m_lastRefreshAttentionTime;
    private int m_lastRefreshRelationTime;
    private int m_maxVIPLv;
    /// <summary>
    /// Id of the repeating Attention online-query timer; 0 means no timer is registered.
    /// </summary>
    private int m_timefunID;
    private ERelationType m_lastRefreshType;
    /// <summary>
    /// Shared cooldown stamp for random, name and nearby searches; any of them sending resets the
    /// wait for all of them.
    /// </summary>
    private float lastRandomQueryCharacterMsgTime;

    /// <summary>
    /// Highest VIP level in the VIP privilege table, filled by GetMaxVipLv; stays 0 when the table
    /// is missing.
    /// </summary>
    public int MaxVIPLv
    {
        get
        {
            return m_maxVIPLv;
        }
    }

    /// <summary>
    /// Reloads from config whenever the cached value is 0, so a configured 0 is read again on every
    /// call.
    /// </summary>
    public int RefreshAttentionListTimeOffSet
    {
        get
        {
            if (m_refreshListInterval == 0)
            {
                m_refreshListInterval = DataLoader.GetInstance().GetDefaultIniInt("info", "refreshFriendListInterval", 10);
            }
            return m_refreshListInterval;
        }
    }

    public ERelationType CurrentFriendType
    {
        get
        {
            return m_CurrentFriendType;
        }
        set
        {
            m_CurrentFriendType = value;
        }
    }

    public EFriendListUsage friendListUsage
    {
        get
        {
            return eUsage;
        }
    }

    public long LastSelectedCharId
    {
        get { return lastSelectedCharId; }
        set { lastSelectedCharId = value; }
    }

    public string LastSelectedCharName
    {
        get { return lastSelectedCharName; }
        set { lastSelectedCharName = value; }
    }

    /// <summary>
    /// The limit starts as FriendMax from config and is replaced by the controlled player's own
    /// limit whenever a player exists. With config 50 and a player limit of 80, the limit is 80,
    /// and the method returns true once the cache holds 80 entries.
    /// </summary>
    public bool IsFriendCountMax()
    {
        int nCurCount = 0;
        if (friendSetting != null)
        {
            nCurCount = friendSetting.FriendMax;
        }
        if (PlayerControl.GetInstance().ControlPlayer != null)
        {
            nCurCount = PlayerControl.GetInstance().ControlPlayer.getMaxFriendCount();
        }
        return m_mapFriend.Count >= nCurCount;
    }

    /// <summary>
    /// Removes the two handlers registered in InitLogic for pause and avatar-show events when the
    /// object is finalized.
    /// </summary>
    ~FriendLogicMain()
    {
        EventMgr.Instance.UnRegisterEvent(EEventType.AppPause, OnAppPause);
        EventMgr.Instance.UnRegisterEvent(EEventType.Friend_UpdatePlayerAvatarShow, OnUpdatePlayerAvatarShow);
    }

    /// <summary>
    /// Called once from Instance. It creates the request queue, caches the refresh interval and max
    /// VIP level, and hooks the update loop and the three event handlers.
    /// </summary>
    private void InitLogic()
    {
        listAddFriendNotify = new List<IxbeLix.AddFriendNotify>();
        m_refreshListInterval = DataLoader.GetInstance().GetDefaultIniInt("info", "refreshFriendListInterval", 10);
        GetMaxVipLv();
        MainLoopScript.AddUpdateHandler(EUpdatePriority.Low, OnUpdate);
        EventMgr.Instance.RegisterEvent(EEventType.RecvOnlineIdList, OnRecvOnlineIdList);
        EventMgr.Instance.RegisterEvent(EEventType.AppPause, OnAppPause);
        EventMgr.Instance.RegisterEvent(EEventType.Friend_UpdatePlayerAvatarShow, OnUpdatePlayerAvatarShow);
    }

    /// <summary>
    /// Scans every key of the VIP privilege map and keeps the largest. With keys 1, 5 and 3,
    /// m_maxVIPLv becomes 5.
    /// </summary>
    private void GetMaxVipLv()
    {
        VIPPrivilegeArray mVipPrevilege = DataLoader.GetInstance().mVipPrevilegeMap;
        if (mVipPrevilege == null || mVipPrevilege.VVIPPrivilege == null)
        {
            return;
        }
        foreach (int key in mVipPrevilege.VVIPPrivilege.Keys)
        {
            if (key > m_maxVIPLv)
            {
                m_maxVIPLv = key;
            }
        }
    }

    /// <summary>
    /// Creates the single instance on first access and runs InitLogic and ParseSocialActionData on
    /// it before returning it.
    /// </summary>
    public static FriendLogicMain Instance
    {
        get
        {
            if (mInstance == null)
            {
                mInstance = new FriendLogicMain();
                mInstance.InitLogic();
                mInstance.ParseSocialActionData();
            }
            return mInstance;
        }
    }

    /// <summary>
    /// Sorts social animations from the data table into the c_friend list and the Lover list; other
    /// types are dropped, and a missing table leaves both lists as they are.
    /// </summary>
    public void ParseSocialActionData()
    {
        DataLoader mDataLoader = DataLoader.GetInstance();
        if (mDataLoader.mSocialAnimationMap == null)
        {
            return;
        }
        if (mDataLoader.mSocialAnimationMap.VSocialAnimation == null)
        {
            return;
        }

        foreach (var item in mDataLoader.mSocialAnimationMap.VSocialAnimation.Values)
        {
            if (item.Type == SocialAnimationType.c_friend)
            {
                m_cFriendActionData.Add(item);
                continue;
            }
            if (item.Type == SocialAnimationType.Lover)
            {
                m_loverActionData.Add(item);
            }
        }
    }

    public List<SocialAnimation> cFriendActionData { get { return m_cFriendActionData; } }

    public List<SocialAnimation> loverActionData { get { return m_loverActionData; } }

    /// <summary>
    /// Looks the network component up by scene path on each call, so it depends on that object
    /// being present.
    /// </summary>
    public ClientNetwork GetClientNetwork()
    {
        GameObject gameObj = GameObject.Find("/CommonScript/ClientNetwork");
        return gameObj.GetComponent<ClientNetwork>();
    }

    /// <summary>
    /// Returns false without changes when the friend panel is already showing. Otherwise it tears
    /// down every open UI, builds the panel and stores the requested tab for OnUIInit to apply.
    /// </summary>
    public bool OpenFriendUI(ERelationType eType)
    {
        DynamicUI dynamicUI = DynamicUI.GetInstance();
        if (dynamicUI.FriendMainUI != null)
        {
            if (dynamicUI.FriendMainUI.IsShow())
            {
                return false;
            }
        }
        PublicUIMgr.Instance.SetPublicUIParam(Instance.OnFriendUIReturn);
        dynamicUI.DestroyAllUI();
        dynamicUI.CreateUI(GUIDefines.UI_ASSET_ID.FRIENDMAIN, GUIBase.EUIShowType.Main);
        m_CurrentFriendType = eType;
        return true;
    }

    public void CloseFriendUI()
    {
        if (isUIActive)
        {
            DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.FRIENDMAIN);
        }
    }

    /// <summary>
    /// Resets the selected tab so the next open redraws, and drops the nearby-search results.
    /// </summary>
    public void OnUIClose()
    {
        CurrentFriendType = ERelationType.Max;
        if (m_searchPlayerInfoList != null)
        {
            m_searchPlayerInfoList.Clear();
        }
    }

    /// <summary>
    /// Closes the panel and empties the self card, request queue, stashed random result and friend
    /// cache, then disposes the close-friend and lover singletons as well.
    /// </summary>
    public void Dispose()
    {
        DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.FRIENDMAIN);
        selfInfo = null;
        listAddFriendNotify.Clear();
        randomCharacterMsg = null;
        m_mapFriend.Clear();
        CloseFriendLogicMain.Instance.Dispose();
        LoverLogicMain.Instance.Dispose();
    }


    public void OnFriendUIReturn()
    {
        DynamicUI.GetInstance().ReturnToRootUI();
    }

    /// <summary>
    /// Takes the tab stored by OpenFriendUI, clears the stored value to Max so ShowPage's same-type
    /// guard doesn't skip it, and shows that tab. The friend list is requested first unless the
    /// cached count already matches the server total.
    /// </summary>
    public void OnUIInit()
    {
        m_MainUI = DynamicUI.GetInstance().FriendMainUI;
        TryQueryFriendList();
        ERelationType eType = m_CurrentFriendType;
        m_CurrentFriendType = ERelationType.Max;
        ShowPage(eType);
    }

    /// <summary>
    /// 显示好友
    /// </summary>
    /// <param name="eType"></param>
    public void ShowPage(ERelationType eType)
    {
        // Repeating the current tab does nothing, so an already-drawn page isn't rebuilt.
        if (m_CurrentFriendType == eType)
        {
            return;
        }
        // The background logo is hidden only on the Lover tab.
        Frame.Instance.DispatchEvent(new EventClass.FriendPanel_VisableBackGroundLogo() { isShow = eType != ERelationType.Lover });
        m_CurrentFriendType = eType;
        switch (eType)
        {
            case ERelationType.Attention:
                // Single-player tabs pass true to the UI's dummy teardown, while the CloseFriend
                // and Lover tabs pass false.
                DestroyPlayerDummy(true);
                ShowAttentionPage();
                break;
            case ERelationType.Friend:
                DestroyPlayerDummy(true);
                ShowFriendPage();
                break;
            case ERelationType.Search:
                DestroyPlayerDummy(true);
                ShowSearchPage();
                break;
            case ERelationType.Partner:
                DestroyPlayerDummy(true);
                ShowPartnerPage();
                break;
            case ERelationType.CloseFriend:
                DestroyPlayerDummy(false);
                ShowCloseFriendPage();
                break;
            case ERelationType.Lover:
                DestroyPlayerDummy(false);
                ShowLoverPage();
                break;
            // Company and unknown types still update m_CurrentFriendType and the logo but draw no
            // page.
            case ERelationType.Company:
                break;
            default:
                break;
        }
    }

    private void DestroyPlayerDummy(bool isSinglePlayer)
    {
        if (!isUIActive)
        {
            return;
        }
        if (m_MainUI != null)
        {
            m_MainUI.DestroyPlayerDummy(isSinglePlayer);
        }
    }

    private void ShowFriendPage()
    {
        if (!isUIActive)
        {
            return;
        }
        // Every Show*Page hides all panels first, so only one panel group is visible afterwards.
        HideAllPage();
        if (m_MainUI == null)
        {
            return;
        }
        m_MainUI.FriendListVisible = true;
        m_MainUI.ResetFriendListPosition();
    }

    private void ShowAttentionPage()
    {
        if (!isUIActive)
        {
            return;
        }
        HideAllPage();
        if (m_MainUI == null)
        {
            return;
        }
        m_MainUI.AttentionListVisible = true;
        m_MainUI.ResetFriendListPosition();
        // Throttles the online query. With an interval of 10 and the last refresh at 1000, a visit
        // at 1005 only redraws, while one at 1010 queries again and stores 1010.
        if (GlobalValue.ServerSysTime - m_lastRefreshAttentionTime < m_refreshListInterval)
        {
            return;
        }
        m_lastRefreshAttentionTime = GlobalValue.ServerSysTime;
        QueryOnlineList(ERelationType.Attention);
    }

    private void ShowPartnerPage()
    {
        if (!isUIActive)
        {
            return;
        }
        HideAllPage();
        if (m_MainUI == null)
        {
            return;
        }
        // With no partner contacts the no-info tip is shown and neither the list nor an online
        // query is started.
        List<ChatContactInfo> list = ChatContactInfoMgr.Instance.GetContactInfoList(ERelationType.Partner);
        if (list == null || list.Count == 0)
        {
            m_MainUI.ShowNoInfoTip(true, ERelationType.Partner);
            return;
        }
        m_MainUI.RelationListVisible = true;
        m_MainUI.ResetFriendListPosition();
        if (GlobalValue.ServerSysTime - m_lastRefreshRelationTime < m_refreshListInterval)
        {
            return;
        }
        m_lastRefreshRelationTime = GlobalValue.ServerSysTime;
        QueryOnlineList(ERelationType.Partner);
    }

    private void ShowSearchPage()
    {
        if (!isUIActive)
        {
            return;
        }
        HideAllPage();
        if (m_MainUI != null)
        {
            m_MainUI.SearchPanelVisible = true;
            m_MainUI.ClearSearchPanel();
            // The tip shows while the search panel holds no results.
            m_MainUI.ShowNoInfoTip(m_MainUI.getSearchFriendCount() == 0, ERelationType.Search);
        }
    }



    public void ShowCloseFriendPage()
    {
        if (!isUIActive)
        {
            return;
        }
        HideAllPage();
        if (m_MainUI == null)
        {
            return;
        }
        // The detail view and the no-info tip are opposite states, driven by whether any close
        // friend exists.
        bool state = CloseFriendLogicMain.Instance.MyCloseFreiendCount > 0;
        m_MainUI.doubleDetailVisible = state;
        m_MainUI.CloseFriendVisible = true;
        m_MainUI.ShowNoInfoTip(!state, ERelationType.CloseFriend);
    }

    public void ShowLoverPage()
    {
        if (!isUIActive)
        {
            return;
        }
        HideAllPage();
        if (m_MainUI == null)
        {
            return;
        }
        // Same pattern as the close-friend page, keyed on whether a lover exists.
        m_MainUI.doubleDetailVisible = LoverLogicMain.Instance.IsHaveLover;
        m_MainUI.LoverVisible = true;
        m_MainUI.ShowNoInfoTip(!LoverLogicMain.Instance.IsHaveLover, ERelationType.Lover);
    }

    /// <summary>
    /// Turns off every panel group and resets the detail buttons; the Show*Page methods rely on
    /// this to make a single page visible.
    /// </summary>
    void HideAllPage()
    {
        if (!isUIActive)
        {
            return;
        }
        if (m_MainUI == null)
        {
            return;
        }
        m_MainUI.singleDetailVisible = false;
        m_MainUI.FriendListPanelVisible = false;
        m_MainUI.SearchPanelVisible = false;
        m_MainUI.RelationListVisible = false;
        m_MainUI.CloseFriendVisible = false;
        m_MainUI.LoverVisible = false;
        m_MainUI.doubleDetailVisible = false;
        if (m_MainUI.doubleDetail != null)
        {
            m_MainUI.doubleDetail.ResetBtnsState();
        }
    }

    /// <summary>
    /// The usage is stored before the popup is created so the popup sees it when it initializes.
    /// The popup is created only if it is not already active.
    /// </summary>
    public void ShowFriendListUI(EFriendListUsage usage)
    {
        eUsage = usage;
        if (!isFriendListUIActive)
        {
            DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.FriendListUI, GUIBase.EUIShowType.PopChild);
        }
        TryQueryFriendList();
    }

    public void CloseFriendListUI()
    {
        if (isFriendListUIActive)
        {
            DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.FriendListUI);
        }
    }

    /// <summary>
    /// Sends the popup the list for whatever tab is currently stored, which is the whole isFriend
    /// cache when that is Max.
    /// </summary>
    public void OnFriendListUIInit()
    {
        PostFriendListUpdate(m_CurrentFriendType);
    }

    /// <summary>
    /// Builds the player's own entry from the controlled player's card and marks it isFriend, so
    /// HaveThisFriend is true for the player's own id. It is rebuilt whenever it or its card is
    /// missing.
    /// </summary>
    private IxbeLix.FriendInfo GetSelfInfo()
    {
        if (selfInfo == null || selfInfo.SimpleCardInfo == null)
        {
            selfInfo = new IxbeLix.FriendInfo();
            selfInfo.isFriend = true;
            selfInfo.CopyToSimpleCardInfo(PlayerControl.GetInstance().ControlPlayer.selfBusinessCardInfo);
        }
        return selfInfo;
    }

    /// <summary>
    /// 是否好友
    /// </summary>
    /// <param name="charId"></param>
    /// <returns></returns>
    public bool HaveThisFriend(long charId)
    {
        // Uses GetFriendInfo, so the player's own id counts as a friend here.
        IxbeLix.FriendInfo info = GetFriendInfo(charId);
        return info != null && info.isFriend;

    }

    /// <summary>
    /// Walks the one-way (Attention) list built by GetFriendInfoList and matches on the avatar-show
    /// id; entries without avatar data never match.
    /// </summary>
    public bool IsAttentionFriend(long charId)
    {
        List<IxbeLix.FriendInfo> data = GetFriendInfoList(ERelationType.Attention);
        if (data != null)
        {
            for (int index = 0; index < data.Count; index++)
            {
                IxbeLix.FriendInfo info = data[index];
                if (info == null || info.avtShowBaseInfo == null)
                {
                    continue;
                }
                if (info.avtShowBaseInfo.CharId == charId)
                {
                    return true;
                }
            }
        }
        return false;
    }
    public bool IsFriendOnline(long charId)
    {
        IxbeLix.FriendInfo info = GetFriendInfo(charId);
        return info != null && info.Online;
    }

    /// <summary>
    /// 检测是否可以添加为好友
    /// </summary>
    /// <returns></returns>
    public bool CanAddThisFriend(long CharId)
    {
        bool Iself = CharId == PlayerControl.GetInstance().GetControlPlayerCharId();
        bool IsFriend = HaveThisFriend(CharId);
        bool IsClfriend = CloseFriendLogicMain.Instance.HaveThisCloseFriend(CharId);
        bool Islover = LoverLogicMain.Instance.IsLover(CharId);
        if (Iself || IsFriend || IsClfriend)
        {
            return false;
        }
        return !Islover;
    }

    /// <summary>
    /// 获取自己当前好友数量，无论是好友还是社区
    /// </summary>
    /// <returns></returns>
    public int GetFriendsCount()
    {

        return m_mapFriend.Count;
    }

    public bool isUIActive
    {
        get
        {
            return null != m_MainUI && m_MainUI.IsActive();
        }
    }

    public bool isFriendListUIActive
    {
        get
        {
            GUIFriendListUI mFriendListUI = DynamicUI.GetInstance().FriendListUI;
            return null != mFriendListUI && mFriendListUI.IsActive();
        }
    }

    /// <summary>
    /// 选中好友，查看详细信息
    /// </summary>
    /// <param name="charId"></param>
    public void CheckoutFriendDetail(long charId)
    {
        if (!isUIActive)
        {
            return;
        }
        IxbeLix.FriendInfo info = GetFriendInfo(charId);
        if (charId != GetSelfInfo().SimpleCardInfo.CharId)
        {
            QueryFriendAvtShowInfo(charId);
        }
        else
        {
            if(null != info)
            {
                m_MainUI.SetSingleDetails(info.avtShowInfo);
            }
        }
    }

    /// <summary>
    /// Within 10 seconds of the last query for a cached friend, the stored avatar data is shown
    /// instead of asking again. Ids not in the cache are always sent, since they have no stored
    /// timestamp.
    /// </summary>
    private void QueryFriendAvtShowInfo(long charId)
    {
        IxbeLix.FriendInfo friendInfo = GetFriendInfo(charId);
        if (friendInfo != null)
        {
            if (Time.realtimeSinceStartup - friendInfo.lastQueryBusinessCardTime < QUERY_BUSINESS_CARD_INTERNAL)
            {
                m_MainUI.SetSingleDetails(friendInfo.avtShowInfo);
                return;
            }
            friendInfo.lastQueryBusinessCardTime = Time.realtimeSinceStartup;
        }
        BusinessCardMgr.Instance.Send_CSShowPlayerAppearanceInfo(charId, BusinessCardQueryType.Friend);
    }

    /// <summary>
    /// Linear search of the contact list for the given relation; returns null when the list or the
    /// id is missing.
    /// </summary>
    public ChatContactInfo GetRelationFriendInfo(ERelationType type, long charId)
    {
        List<ChatContactInfo> list = ChatContactInfoMgr.Instance.GetContactInfoList(type);
        if (list != null)
        {
            int count = list.Count;
            for (int index = 0; index < count; index++)
            {
                ChatContactInfo info = list[index];
                if (info != null && info.charId == charId)
                {
                    return info;
                }
            }
        }
        return null;
    }

    /// <summary>
    /// The player's own id resolves to the lazily built self entry. Other ids are looked up in the
    /// cache and give null when absent.
    /// </summary>
    public IxbeLix.FriendInfo GetFriendInfo(long charId)
    {
        IxbeLix.FriendInfo outInfo = null;
        if (ControlPlayer.UserInfo != null && charId == ControlPlayer.UserInfo.CharId)
        {
            outInfo = GetSelfInfo();
            return outInfo;
        }
        if (m_mapFriend.ContainsKey(charId))
        {
            outInfo = (IxbeLix.FriendInfo)m_mapFriend[charId];
        }
        return outInfo;
    }

    public IxbeLix.FriendInfo GetFriendInfoFromAny(long charId)
    {
        IxbeLix.FriendInfo info = GetFriendInfo(charId);
        return info;
    }

    /// <summary>
    /// Returns the first entry of the sorted list for the type, or null when it is empty.
    /// </summary>
    public IxbeLix.FriendInfo GetFirstFriendInfo(ERelationType type)
    {
        List<IxbeLix.FriendInfo> list = GetFriendInfoList(type);
        NGUITools.InsertionSort<IxbeLix.FriendInfo>(list, IxbeLix.FriendInfo.FriendListCompare);
        if (list != null && list.Count != 0)
        {
            return list[0];
        }
        return null;
    }

    /// <summary>
    /// Does nothing while no tab is selected.
    /// </summary>
    public void RefreshCurrentFriendList()
    {
        if (m_CurrentFriendType == ERelationType.Max)
        {
            return;
        }
        PostFriendListUpdate(m_CurrentFriendType);
    }

    /// <summary>
    /// Friend and Attention share one server query for online ids. Partner is asked through
    /// PlayerChat, and every other type sends nothing.
    /// </summary>
    public void QueryOnlineList(ERelationType eType)
    {
        if (eType == ERelationType.Friend || eType == ERelationType.Attention)
        {
            QueryFriendInfo(IxbeLix.QueryFriendType.QUERY_ONLINE_LIST);
            return;
        }
        if (eType == ERelationType.Partner)
        {
            PlayerChat.Instance.QueryOnlineList(ERelationType.Partner);
        }
    }

    public void TryQueryFriendList()
    {
        // 请求好友当前人数，如果与上次请求到的好友总数一致则不再请求
        int nFriendCount = GetFriendsCount();
        if (nFriendCount != 0 && nFriendCount == nTotalFriendCount)
        {
            return;
        }
        QueryFriendList();
    }

    public void QueryFriendIdList()
    {
        QueryFriendInfo(IxbeLix.QueryFriendType.QUERY_FRIEND_CHARID_LIST);
    }

    public void QueryFriendList()
    {
        QueryFriendInfo(IxbeLix.QueryFriendType.QUERY_FRIEND_INFO_LIST);
    }

    /// <summary>
    /// Sends a list query of the given kind; the reply comes back through OnQueryFriendList or
    /// OnQueryFriendCharIdList.
    /// </summary>
    public void QueryFriendInfo(IxbeLix.QueryFriendType type)
    {
        IxbeLix.CSQueryFriendListMsg _msg = new IxbeLix.CSQueryFriendListMsg();
        _msg.QueryFriendType = type;
        GetClientNetwork().StartSendMsg(_msg);
    }

    /// <summary>
    /// Records the server total that TryQueryFriendList compares against, and merges each entry
    /// that has a card into the cache. Once the cache size equals a non-zero total, online states
    /// are requested.
    /// </summary>
    public void OnQueryFriendList(TBase _msg)
    {
        IxbeLix.SCFriendListMsg msg = (IxbeLix.SCFriendListMsg)_msg;
        nTotalFriendCount = msg.TotalCount;
        if (msg.FriendInfoList != null && msg.FriendInfoList.Count > 0)
        {
            for (int index = 0; index < msg.FriendInfoList.Count; index++)
            {
                IxbeLix.FriendInfo info = msg.FriendInfoList[index];
                if (info.SimpleCardInfo == null)
                {
                    continue;
                }
                AddNewFriend(info);
            }
        }
        if (nTotalFriendCount > 0 && nTotalFriendCount == GetFriendsCount())
        {
            QueryOnlineList(ERelationType.Friend);
        }

        // 社区数量比较少，在接收到好友通知的时候更新社区，请求好友列表的时候也要
        PostFriendListUpdate(ERelationType.Attention);
    }

    /// <summary>
    /// 接受查询请求回调
    /// </summary>
    /// <param name="_msg"></param>
    public void OnQueryFriendCharIdList(TBase _msg)
    {
        IxbeLix.SCFriendCharIdListMsg sCFriendCharIdListMsg = (IxbeLix.SCFriendCharIdListMsg)_msg;
        isRecvFriendIdListQuery = true;
        List<long> charIdList = sCFriendCharIdListMsg.FriendCharIdList != null ? sCFriendCharIdListMsg.FriendCharIdList : new List<long>();
        bool removeFlag = false;

        // An id the server lists but the cache lacks only triggers the refresh below; nothing is
        // added for it here.
        foreach (long charId in charIdList)
        {
            if (HaveThisFriend(charId))
            {
                continue;
            }
            removeFlag = true;
        }

        // Ids are gathered first and deleted afterwards, because removing from a Hashtable while
        // enumerating it makes the enumerator throw.
        List<long> removeIds = new List<long>();
        foreach (DictionaryEntry entry in m_mapFriend)
        {
            IxbeLix.FriendInfo info = (IxbeLix.FriendInfo)(entry.Value);
            if (info == null || info.SimpleCardInfo == null || charIdList.Contains(info.SimpleCardInfo.CharId))
            {
                continue;
            }
            removeIds.Add(info.SimpleCardInfo.CharId);
        }
        for (int i = 0; i < removeIds.Count; i++)
        {
            removeFlag = true;
            DeleteFriendByCharId(removeIds[i]);
        }

        if (removeFlag)
        {
            PostFriendListUpdate(ERelationType.Attention);
            PostFriendListUpdate(ERelationType.Friend);
        }
    }

    /// <summary>
    /// 刷新好友在线
    /// </summary>
    /// <param name="_msg"></param>
    public void OnFriendOnlineState(TBase _msg)
    {
        // Updates the cached online flag and VIP level, then picks a tip text. The lover block
        // runs last and the close-friend block before it, so when an id fits several relations the
        // tip and name come from the lover, then the close friend, then the plain friend.
        IxbeLix.SCFriendOnlineStatusMsg msg = (IxbeLix.SCFriendOnlineStatusMsg)_msg;
        if (msg == null)
        {
            return;
        }

        MESSAGE_ID TipMsgID = MESSAGE_ID.FRIEND_ONLINE_NOTIFY;
        string szOnlineName = null;
        int nVip = 0;

        IxbeLix.FriendInfo info = GetFriendInfo(msg.FriendCharId);
        if (info != null)
        {
            info.Online = msg.Online;
        }
        if (info != null && info.SimpleCardInfo != null)
        {
            // The VIP value is cast to byte, so only its low eight bits are stored.
            info.SimpleCardInfo.VipLevel = (byte)msg.FriendVipLvl;
            szOnlineName = info.SimpleCardInfo.Name;
            if (info.SimpleCardInfo.VipLevel > 0)
            {
                nVip = info.SimpleCardInfo.VipLevel;
                TipMsgID = MESSAGE_ID.FRIEND_ONLINE_NOTIFY_VIP;
            }
        }

        IxbeLix.CloseFriendInfo closeFriendInfo = CloseFriendLogicMain.Instance.GetCloseFriendCacheInfo(msg.FriendCharId);
        if (closeFriendInfo != null && closeFriendInfo.PlayerBaseInfo != null)
        {
            closeFriendInfo.PlayerBaseInfo.VipLevel = (byte)msg.FriendVipLvl;
            TipMsgID = MESSAGE_ID.closeFriend_Online_Tips;
            szOnlineName = closeFriendInfo.PlayerBaseInfo.Name;
            if (closeFriendInfo.PlayerBaseInfo.VipLevel > 0)
            {
                nVip = closeFriendInfo.PlayerBaseInfo.VipLevel;
                TipMsgID = MESSAGE_ID.closeFriend_Online_Tips_VIP;
            }
        }

        if (LoverLogicMain.Instance.IsLover(msg.FriendCharId))
        {
            IxbeLix.CloseFriendInfo lover = LoverLogicMain.Instance.MyLoverInfo;
            if (lover != null && lover.PlayerBaseInfo != null)
            {
                lover.PlayerBaseInfo.VipLevel = (byte)msg.FriendVipLvl;
                TipMsgID = MESSAGE_ID.Lover_Online_Tips;
                szOnlineName = lover.PlayerBaseInfo.Name;
                if (lover.PlayerBaseInfo.VipLevel > 0)
                {
                    nVip = lover.PlayerBaseInfo.VipLevel;
                    TipMsgID = MESSAGE_ID.Lover_Online_Tips_VIP;
                }
            }
        }
        CloseFriendLogicMain.Instance.CloseFriendOnLineOrOffLineShow(msg);
        LoverLogicMain.Instance.LoverOnLineOrOffLineShow(msg);

        // The tip is skipped for logouts and line changes, and when no relation supplied a name.
        // The VIP text takes the level and the name, while the plain text takes the name only.
        if (msg.Online && !msg.ChangeLine && !string.IsNullOrEmpty(szOnlineName))
        {
            string szTips = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(TipMsgID);
            if (nVip > 0)
            {
                szTips = StringFormat.Format(szTips, new object[] { nVip, szOnlineName });
            }
            else
            {
                szTips = StringFormat.Format(szTips, new object[] { szOnlineName });
            }
            PlayerChat.Instance.AddNoticeToChatMsg(ECHAT_CHANNEL.CHAT_CHANNEL_WORLD, szTips);
            PlayerChat.Instance.AddSystemMsg(szTips);
            // The tip is copied to the room channel only while in an invite room not dancing, or
            // in a ground room.
            if (MatchRoom.Instance.InInviteRoomNotDancing || GroundRoom.GetInstance().IsInGroundRoom())
            {
                PlayerChat.Instance.AddNoticeToChatMsg(ECHAT_CHANNEL.CHAT_CHANNEL_ROOM, szTips);
            }
            SoundTools.PlaySound(SOUND_ID.SOUND_ID_UI_COMMON_FRIEND_ONLINE);
        }

        // Updates the contact entry for the id under each relation whose integer value is 0
        // through 4.
        for (int ii = 0; ii < 5; ii++)
        {
            ChatContactInfo relationFriendInfo = GetRelationFriendInfo((ERelationType)ii, msg.FriendCharId);
            if (relationFriendInfo != null)
            {
                relationFriendInfo.online = msg.Online;
                relationFriendInfo.iVipLevel = msg.FriendVipLvl;
            }
        }
        EventMgr.Instance.FireEvent(EEventType.UpdatePlayerOnlineState, new PlayerOnlineState(msg.FriendCharId, msg.Online));
        RefreshCurrentFriendList();
    }

    public void UpdateFriendsData(long charID, bool isOnline, int vip)
    { 
        
    }

    /// <summary>
    /// Applies an online-id reply to the relation in Tid. A null id list leaves the states
    /// unchanged, but the list update is still posted.
    /// </summary>
    private void OnRecvOnlineIdList(object param)
    {
        IxbeLix.SCOnlineFriendListMsg msg = (IxbeLix.SCOnlineFriendListMsg)param;
        if (msg == null)
        {
            return;
        }
        ERelationType tid = (ERelationType)msg.Tid;
        if (msg.OnlineFriendInfos != null)
        {
            if (tid == ERelationType.Partner)
            {
                SetRelationFriendsOnlineState(msg.OnlineFriendInfos);
            }
            else
            {
                SetOwnerFriendOnlineState(msg.OnlineFriendInfos, tid);
            }
        }
        PostFriendListUpdate(tid);
    }

    /// <summary>
    /// Only refreshes an existing partner contact; ids not already in the partner list are ignored.
    /// The contact is rewritten through AddContactInfo and then saved.
    /// </summary>
    public void UpdatePartnerLocalData(IxbeLix.PlayerAppearanceInfo playerInfo)
    {
        if (playerInfo == null)
        {
            return;
        }
        IxbeLix.PlayerBaseInfo baseInfo = playerInfo.PlayerBaseInfo;
        if (baseInfo == null)
        {
            return;
        }
        ChatContactInfo partnerInfo = ChatContactInfoMgr.Instance.GetContactInfo(ERelationType.Partner, baseInfo.CharId);
        if (partnerInfo == null)
        {
            return;
        }
        int fashionId = GetFasionId(baseInfo, IxbeLix.FashionSubType.NAME_COLOR);
        int headFrameId = GetFasionId(baseInfo, IxbeLix.FashionSubType.HEAD_ICON_FRAME);
        ChatContactInfoMgr.Instance.AddContactInfo(ERelationType.Partner, baseInfo.CharId, baseInfo.Sex, baseInfo.Name, baseInfo.HeadIcon, headFrameId, baseInfo.VipLevel, baseInfo.VipLevel, baseInfo.TagId, baseInfo.GuildName, fashionId, string.Empty, baseInfo.GuildId);
        ChatContactInfoMgr.Instance.SaveContactInfo(ERelationType.Partner);
    }

    /// <summary>
    /// Returns the fashion id stored for the given sub-type in BaseFashionIds, or 0 when the player
    /// data, the map or that key is missing.
    /// </summary>
    private int GetFasionId(IxbeLix.PlayerBaseInfo baseInfo, IxbeLix.FashionSubType etype)
    {
        if (baseInfo == null)
        {
            return 0;
        }
        int outFashionId = 0;
        if (baseInfo.BaseFashionIds == null)
        {
            return outFashionId;
        }
        if (!baseInfo.BaseFashionIds.TryGetValue((byte)etype, out outFashionId))
        {
            outFashionId = 0;
        }
        return outFashionId;
    }

    /// <summary>
    /// Partners absent from the reply are marked offline and out of room. Listed ones are online,
    /// and in a room when FriendRoomId is above 0.
    /// </summary>
    private void SetRelationFriendsOnlineState(List<IxbeLix.OnlineFriendInfo> OnlineFriendInfos)
    {
        List<ChatContactInfo> list = ChatContactInfoMgr.Instance.GetContactInfoList(ERelationType.Partner);
        if (list != null)
        {
            int max = list.Count;
            for (int index = 0; index < max; index++)
            {
                ChatContactInfo info = list[index];
                if (info == null)
                {
                    continue;
                }
                IxbeLix.OnlineFriendInfo onlineInfo = FindOnlineFriend(info.charId, OnlineFriendInfos);
                if (onlineInfo == null)
                {
                    info.online = false;
                    info.inRoom = false;
                }
                else
                {
                    info.online = true;
                    info.inRoom = onlineInfo.FriendRoomId > 0;
                }
            }
        }
    }

    /// <summary>
    /// The list holds the same objects as m_mapFriend, so the flags written here land in the cache.
    /// Lover and CloseFriend are left to their own managers.
    /// </summary>
    private void SetOwnerFriendOnlineState(List<IxbeLix.OnlineFriendInfo> OnlineFriendInfos, ERelationType type)
    {
        if (type == ERelationType.Lover || type == ERelationType.CloseFriend)
        {
            return;
        }
        List<IxbeLix.FriendInfo> list = GetFriendInfoList(type);
        if (list != null)
        {

            for (int i = 0, max = list.Count; i < max; ++i)
            {
                IxbeLix.FriendInfo info = list[i];
                if (info == null || info.avtShowBaseInfo == null)
                {
                    continue;
                }
                IxbeLix.OnlineFriendInfo onlineInfo = FindOnlineFriend(info.avtShowBaseInfo.CharId, OnlineFriendInfos);
                if (onlineInfo == null)
                {
                    info.Online = false;
                    info.InRoom = false;
                }
                else
                {
                    info.Online = true;
                    info.InRoom = onlineInfo.FriendRoomId > 0;
                }
            }
        }
    }

    /// <summary>
    /// Linear search; returns null for a null list or an id that is not listed.
    /// </summary>
    private IxbeLix.OnlineFriendInfo FindOnlineFriend(long friendId, List<IxbeLix.OnlineFriendInfo> onlineList)
    {
        if (onlineList != null)
        {
            for (int i = 0, max = onlineList.Count; i < max; ++i)
            {
                IxbeLix.OnlineFriendInfo info = onlineList[i];
                if (info != null && info.FriendCharId == friendId)
                {
                    return info;
                }
            }
        }
        return null;
    }

    /// <summary>
    /// 发送删除好友命令
    /// </summary>
    /// <param name="charId"></param>
    public void Send_CSDeleteFriendMsg(long charId)
    {
        if (charId <= 0)
        {
            return;
        }
        if (charId != GetSelfInfo().SimpleCardInfo.CharId && HaveThisFriend(charId))
        {
            IxbeLix.CSDeleteFriendMsg csDelFriend = new IxbeLix.CSDeleteFriendMsg();
            csDelFriend.FriendCharId = charId;
            GetClientNetwork().StartSendMsg(csDelFriend);
        }
    }

    /// <summary>
    /// 接受删除好友回调
    /// </summary>
    /// <param name="_msg"></param>
    public void Recv_SCDeleteFriendMsg(TBase _msg)
    {
        IxbeLix.SCDeleteFriendMsg msg = (IxbeLix.SCDeleteFriendMsg)_msg;
        long charId = msg.FriendCharId;
        DeleteFriendByCharId(charId);
    }

    /// <summary>
    /// 删除好友
    /// </summary>
    /// <param name="charId"></param>
    public void DeleteFriendByCharId(long charId)
    {
        if (!m_mapFriend.ContainsKey(charId))
        {
            return;
        }
        m_mapFriend.Remove(charId);
        PostFriendListUpdate(CurrentFriendType);
        ChatContactInfoMgr.Instance.DelContactInfo(ERelationType.Friend, charId);
    }

    /// <summary>
    /// 接受被删除好友回调
    /// </summary>
    /// <param name="_msg"></param>
    public void Recv_SCDeletedByFriendMsg(TBase _msg)
    {
        IxbeLix.SCDeletedByFriendMsg msg = (IxbeLix.SCDeletedByFriendMsg)_msg;
        IxbeLix.FriendInfo info = GetFriendInfo(msg.FriendCharId);
        if (info != null)
        {
            info.TwoWay = false;
            info.Intimacy = 0;
        }
        PostFriendListUpdate(ERelationType.Friend);
        PostFriendListUpdate(ERelationType.Attention);
    }

    /// <summary>
    /// 发送添加好友命令
    /// </summary>
    public void Send_CSAddFriendMsg(long charId, EAddFriendUI uiType = EAddFriendUI.Unused)
    {
        if (charId <= 0)
        {
            return;
        }
        if (HaveThisFriend(charId))
        {
            return;
        }
        if (charId == GetSelfInfo().SimpleCardInfo.CharId)
        {
            return;
        }
        if (!IsFriendCountMax())
        {
            IxbeLix.CSAddFriendMsg _msg = new IxbeLix.CSAddFriendMsg();
            _msg.FriendCharId = charId;
            _msg.Source = (byte)uiType;
            GetClientNetwork().StartSendMsg(_msg);
            return;
        }
        int nowVIP = PlayerControl.GetInstance().ControlPlayer.VipLvl;
        if (nowVIP >= m_maxVIPLv)
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.Friend_Max_Friend);
            return;
        }
        int nextVip = nowVIP <= 0 ? 1 : nowVIP + 1;

        VIPPrivilege vipRight = DataLoader.GetInstance().GetVIPRight(nextVip);

        string msg_txt = StringFormat.Format(MESSAGE_ID.Friend_VIP_Max_Friend, new object[] { nextVip, vipRight.TotalFriend });
        MessageBox.Instance.CreateTipBox(msg_txt);
    }

    /// <summary>
    /// 接受添加好友命令
    /// </summary>
    /// <param name="_msg"></param>
    public void Recv_BecomeFriendMsg(TBase _msg)
    {
        IxbeLix.SCBecomeFriendMsg msg = (IxbeLix.SCBecomeFriendMsg)_msg;
        IxbeLix.FriendInfo addInfo = new IxbeLix.FriendInfo();
        addInfo.SimpleCardInfo = msg.CardInfo;
        addInfo.TwoWay = msg.TwoWay;
        // A missing card leaves the new friend marked online.
        addInfo.Online = msg.CardInfo == null || msg.CardInfo.IsOnline;
        // AddNewFriend returns null only when the card is missing, so any stored entry zeroes the
        // Attention refresh time and forces the next Attention visit to query online states.
        IxbeLix.FriendInfo oldInfo = AddNewFriend(addInfo);
        if (oldInfo != null)
        {
            m_lastRefreshAttentionTime = 0;
        }
        MessageTxt stMessage = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxtData(MESSAGE_ID.ADD_FRIEND_SENDER);
        if (stMessage != null)
        {
            string sMessage = stMessage.SzMessage;
            // A missing card gives an empty name in the tip.
            string tips = StringFormat.Format(sMessage, new object[] { msg.CardInfo == null ? string.Empty : msg.CardInfo.Name });
            MessageBox.Instance.CreateTipBox(tips, stMessage);
        }
        PostFriendListUpdate(ERelationType.Attention);
        PostFriendListUpdate(ERelationType.Friend);
        EventMgr.Instance.FireEvent(EEventType.NewSearch_RefreshAddFriendBtn);

        EventMgr.Instance.FireEvent(EEventType.BecomeFrien, msg.CardInfo);
        // Only two-way friendships reach the push-grade check.
        if (!msg.TwoWay)
        {
            return;
        }

        PushGradeManager.GetInstance.CheckForPushGrade(PushGradeType.FriendCount, msg);
    }

    /// <summary>
    /// Returns null when there is no card. A new id is stored as the given object, while a known id
    /// keeps its existing object and card and only takes the flags, intimacy and online state. The
    /// player's own id updates the self entry and never enters the map.
    /// </summary>
    private IxbeLix.FriendInfo AddNewFriend(IxbeLix.FriendInfo FromMsgInfo)
    {
        if (FromMsgInfo == null || FromMsgInfo.SimpleCardInfo == null)
        {
            return null;
        }
        IxbeLix.FriendInfo oldInfo = GetFriendInfo(FromMsgInfo.SimpleCardInfo.CharId);
        if (oldInfo == null)
        {
            oldInfo = FromMsgInfo;
            m_mapFriend.Add(FromMsgInfo.SimpleCardInfo.CharId, oldInfo);
        }
        oldInfo.isFriend = true;
        oldInfo.TwoWay = FromMsgInfo.TwoWay;
        oldInfo.Intimacy = FromMsgInfo.Intimacy;
        oldInfo.Online = FromMsgInfo.Online;

        oldInfo.InitAvtShowInfo();
        return oldInfo;
    }

    /// <summary>
    /// 发送拒绝添加好友命令
    /// </summary>
    /// <param name="charId"></param>
    public void Send_CSRefuseFriendApplyMsg(long charId)
    {
        IxbeLix.CSRefuseFriendApplyMsg _msg = new IxbeLix.CSRefuseFriendApplyMsg();
        _msg.CharId = charId;
        GetClientNetwork().StartSendMsg(_msg);
    }

    /// <summary>
    /// 发送加好友请求的通知，收到之后，弹出框提示
    /// </summary>
    /// <param name="_msg"></param>
    public void OnAddFriendNotify(TBase _msg)
    {
        IxbeLix.SCAddFriendNotifyMsg msg = (IxbeLix.SCAddFriendNotifyMsg)_msg;
        if (msg == null)
        {
            return;
        }
        if (!GlobalValue.IsGameStart)
        {
            return;
        }
        IxbeLix.FriendInfo info = GetFriendInfo(msg.ReqCharId);
        if (info == null)
        {
            IxbeLix.AddFriendNotify addFriendNotify = new IxbeLix.AddFriendNotify();
            addFriendNotify.CharId = msg.ReqCharId;
            addFriendNotify.Name = msg.ReqName;
            listAddFriendNotify.Add(addFriendNotify);
            TryPostAddFriendNotify();
            return;
        }
        info.TwoWay = true;
        info.Online = true;

        PostFriendListUpdate(ERelationType.Friend);
        PostFriendListUpdate(ERelationType.Attention);

        PushGradeManager.GetInstance.CheckForPushGrade(PushGradeType.FriendCount, msg);
    }

    /// <summary>
    /// If no message box is showing, the busy flag is cleared so a box closed elsewhere doesn't
    /// block the queue. Inside a dance room nothing is shown and the queue is kept for a later
    /// call.
    /// </summary>
    public void TryPostAddFriendNotify()
    {
        if (!MessageBox.Instance.IsShowingMsgBox())
        {
            bPostAddFriendNotify = false;
        }
        if (bPostAddFriendNotify)
        {
            return;
        }
        if (listAddFriendNotify.Count <= 0)
        {
            return;
        }
        if (!MusicDanceMain.GetInstance().InDanceRoom)
        {
            bPostAddFriendNotify = true;

            string szMessage;
            szMessage = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.ADD_FRIEND_RECVER);
            string tips = StringFormat.Format(szMessage, new object[] { listAddFriendNotify[0].Name });
            MessageBox.Instance.CreateMsgBox(tips, TryPostAddFriendNotifyCallBack, listAddFriendNotify[0].CharId, MessageBox.MessageBoxType.None);
        }
    }

    /// <summary>
    /// Accept sends an add request and refuse sends a refusal for the head of the queue. That entry
    /// is then dropped and the next request is offered.
    /// </summary>
    void TryPostAddFriendNotifyCallBack(bool bOK, object obj)
    {
        bPostAddFriendNotify = false;
        long charId = (long)obj;
        if (bOK)
        {
            Send_CSAddFriendMsg(charId, EAddFriendUI.Unused);
        }
        else
        {
            Send_CSRefuseFriendApplyMsg(charId);
        }
        if (listAddFriendNotify.Count > 0)
        {
            listAddFriendNotify.RemoveAt(0);
        }
        TryPostAddFriendNotify();
    }

    /// <summary>
    /// 接收查看好友资料返回消息，更新AvatarShowInfo
    /// </summary>
    /// <param name="param"></param>
    private void OnUpdatePlayerAvatarShow(object param)
    {
        UpdatePlayerAvtShowData data = (UpdatePlayerAvtShowData)param;
        if (data == null || data.tid != 1)
        {
            return;
        }
        List<IxbeLix.PlayerAppearanceInfo> list = data.infoList;
        IxbeLix.PlayerAppearanceInfo avtShowInfo = null;
        if (list != null && list.Count > 0)
        {
            avtShowInfo = list[0];
        }
        if (avtShowInfo == null || avtShowInfo.PlayerBaseInfo == null)
        {
            return;
        }
        if (string.IsNullOrEmpty(avtShowInfo.PlayerBaseInfo.Name))
        {
            OnInvalidUser(avtShowInfo.PlayerBaseInfo.CharId);
            return;
        }

        IxbeLix.FriendInfo info = null;
        ERelationType eType = CurrentFriendType;

        // The open tab decides which entry receives the data. Partner gets a temporary FriendInfo
        // built from the contact, so the cache is not touched. Search and Company update nothing,
        // and Friend, Attention or any other tab update the cached entry.
        switch (eType)
        {
            case ERelationType.Partner:
                ChatContactInfo contactInfo = GetRelationFriendInfo(ERelationType.Partner, avtShowInfo.PlayerBaseInfo.CharId);
                if (contactInfo != null)
                {
                    info = new IxbeLix.FriendInfo(contactInfo);
                    info.avtShowInfo = avtShowInfo;
                }
                if (m_MainUI != null)
                {
                    m_MainUI.SetSingleDetails(avtShowInfo);
                }
                break;
            case ERelationType.Company:
                break;
            case ERelationType.Search:
                if (m_MainUI != null)
                {
                    m_MainUI.SetSingleDetails(avtShowInfo);
                }
                break;
            case ERelationType.Friend:
            case ERelationType.Attention:
                info = GetFriendInfo(avtShowInfo.PlayerBaseInfo.CharId);
                if (m_MainUI != null)
                {
                    m_MainUI.SetSingleDetails(avtShowInfo);
                }
                break;
            default:
                info = GetFriendInfo(avtShowInfo.PlayerBaseInfo.CharId);
                break;
        }

        if (info == null)
        {
            return;
        }
        info.avtShowInfo = avtShowInfo;
        info.Online = avtShowInfo.IsOnline;
        EventMgr.Instance.FireEvent(EEventType.Friend_UpdateFriendInfo, info);
    }

    /// <summary>
    /// 清理所有和对应charId相关的通知
    /// </summary>
    /// <param name="charId"></param>
    public void OnInvalidUser(long charId)
    {
        if (!HaveThisFriend(charId))
        {
            return;
        }
        DeleteFriendByCharId(charId);

        PostFriendListUpdate(ERelationType.Attention);
        PostFriendListUpdate(ERelationType.Friend);
    }

    /// <summary>
    /// 设置当前关系值
    /// </summary>
    /// <param name="val"></param>
    /// <param name="charId"></param>
    public void OnCurrentIntimacy(int val, long charId)
    {
        IxbeLix.FriendInfo info = GetFriendInfo(charId);
        if (info == null || !info.TwoWay)
        {
            return;
        }
        info.Intimacy = val;
        EventMgr.Instance.FireEvent(EEventType.UpdatePlayerIntimacy, new PlayerIntimacy(charId, val));
    }

    public int maxSearchFriendCount
    {
        get
        {
            return DataLoader.GetInstance().GetNewBaseCfg().FriendCfg.MaxSearchFriendCount;
        }
    }

    public int remainSearchFriendCount
    {
        set
        {
        }
    }

    /// <summary>
    /// True when a random search reply arrived while the search panel was hidden and was stashed
    /// for later.
    /// </summary>
    public bool haveRandomCharacterMsg
    {
        get
        {
            return null != randomCharacterMsg;
        }
    }

    /// <summary>
    /// Passes -1, which sends the query with no tag set.
    /// </summary>
    public void RandomQueryCharacterMsg()
    {
        RandomQueryCharacterMsg(-1);
    }

    /// <summary>
    /// Shares the 5-second cooldown with the other searches. tag is cast to short and inSex to
    /// byte.
    /// </summary>
    public void RandomQueryCharacterMsg(int tag, int inSex)
    {
        if (Time.realtimeSinceStartup - lastRandomQueryCharacterMsgTime < 5)
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.OPERATION_TIME_LIMIT);
            return;
        }
        lastRandomQueryCharacterMsgTime = Time.realtimeSinceStartup;


        IxbeLix.CSRandomQueryCharacterMsg _msg = new IxbeLix.CSRandomQueryCharacterMsg();
        _msg.TagId = (short)tag;
        _msg.Sex = (byte)inSex;
        GetClientNetwork().StartSendMsg(_msg);
    }

    /// <summary>
    /// Uses SocialCfg.SearchCoolDown when the config is present and otherwise allows the search
    /// without a wait. It only checks the shared stamp and never sets it; when refusing, it shows
    /// the cooldown length in the configured message.
    /// </summary>
    public bool IsCanSearch()
    {
        float fTime = DataLoader.GetInstance().GetDefaultIniFloat("Friend", "QueryNearCharTime", 5);
        NewBaseCfg newBaseCfg = DataLoader.GetInstance().GetNewBaseCfg();
        if (newBaseCfg == null || newBaseCfg.SocialCfg == null)
        {
            return true;
        }
        fTime = newBaseCfg.SocialCfg.SearchCoolDown;
        int id = newBaseCfg.SocialCfg.SearchCoolDownMsg;
        if (!(Time.realtimeSinceStartup - lastRandomQueryCharacterMsgTime < fTime))
        {
            return true;
        }
        MessageTxt szMessage = DataLoader.GetInstance().GetMessageTxtData(id);
        MessageBox.Instance.CreateTipBox(StringFormat.Format(szMessage.SzMessage, new object[] { string.Empty + fTime }), szMessage);
        return false;
    }
    /// <summary>
    /// 发送随机查询请求
    /// </summary>
    public void RandomQueryCharacterMsg(int tag)
    {
        if (tag == 0)
        {
            return;
        }
        if (Time.realtimeSinceStartup - lastRandomQueryCharacterMsgTime < 5)
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.OPERATION_TIME_LIMIT);
            return;
        }
        lastRandomQueryCharacterMsgTime = Time.realtimeSinceStartup;

        IxbeLix.CSRandomQueryCharacterMsg _msg = new IxbeLix.CSRandomQueryCharacterMsg();
        if (tag > 0)
        {
            _msg.TagId = (short)tag;
        }
        GetClientNetwork().StartSendMsg(_msg);
    }

    /// <summary>
    /// 接受随机查询请求的返回，允许刷新，但是不存到他的缓存中，有需要直接调用OnRefreshSearchFriend刷新界面
    /// </summary>
    /// <param name="_msg"></param>
    public void OnRandomCharacterMsg(TBase _msg)
    {
        IxbeLix.SCRandomCharacterMsg info = (IxbeLix.SCRandomCharacterMsg)_msg;
        if (info == null)
        {
            return;
        }
        if (isUIActive && m_MainUI.SearchPanelVisible)
        {
            List<IxbeLix.SimpleBusinessCardInfo> infoFiltered = FilterSerachPlayerData(info.CardInfos);
            OnRefreshSearchFriend(infoFiltered,true);
        }
        else
        {
            randomCharacterMsg = info;
        }
    }

    /// <summary>
    /// 过滤掉搜索结果中那些已经是登录角色好友、密友或情侣的玩家数据
    /// </summary>
    /// <param name="searchInfos"></param>
    /// <returns></returns>
    public List<IxbeLix.SimpleBusinessCardInfo> FilterSerachPlayerData(List<IxbeLix.SimpleBusinessCardInfo> searchInfos)
    {
        List<IxbeLix.SimpleBusinessCardInfo> outInfos = new List<IxbeLix.SimpleBusinessCardInfo>();
        if (searchInfos != null)
        {
            for (int i = 0, max = searchInfos.Count; i < max; ++i)
            {
                IxbeLix.SimpleBusinessCardInfo info = searchInfos[i];
                if (info != null && !LoverLogicMain.Instance.IsLover(info.CharId) && !CloseFriendLogicMain.Instance.HaveThisCloseFriend(info.CharId) && !HaveThisFriend(info.CharId))
                {
                    if (outInfos.Count >= SearchPlayerMgr.GetInstance().SearchPlayerCount)
                    {
                        break;
                    }
                    outInfos.Add(info);
                }
            }
        }
        return outInfos;
    }
    /// <summary>
    /// 向服务器发消息搜索指定的玩家
    /// </summary>
    /// <param name="strName"></param>
    public void Send_CSSearchPlayerMsg(string strName)
    {
        if (string.IsNullOrEmpty(strName))
        {
            return;
        }
        if (strName == PlayerControl.GetInstance().ControlPlayer.PlayerName)
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.Friend_SearchSelf);
            return;
        }
        float fTime = DataLoader.GetInstance().GetDefaultIniFloat("Friend", "RandomQueryTime", 5);
        if (Time.realtimeSinceStartup - lastRandomQueryCharacterMsgTime < fTime)
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.OPERATION_TIME_LIMIT);
            return;
        }
        lastRandomQueryCharacterMsgTime = Time.realtimeSinceStartup;


        IxbeLix.CSSearchPlayerMsg msg = new IxbeLix.CSSearchPlayerMsg();
        msg.Name = strName;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }

    /// <summary>
    /// 收到服务器返回的消息，获取到当前搜索到的玩家
    /// </summary>
    /// <param name="_msg"></param>
    public void Recv_SCSearchPlayerMsg(TBase _msg)
    {
        IxbeLix.SCSearchPlayerMsg info = (IxbeLix.SCSearchPlayerMsg)_msg;
        if (!info.__isset.cardInfo)
        {
            return;
        }
        List<IxbeLix.SimpleBusinessCardInfo> cards = new List<IxbeLix.SimpleBusinessCardInfo>();
        cards.Add(info.CardInfo);
        OnRefreshSearchFriend(cards,true);
    }

    /// <summary>
    /// 拉取附近玩家列表。
    /// 第一次拉取：requery == true，重新从服务器端刷新附近玩家列表，重新排序；
    /// 用户拖动刷新：requery == false，拉取新的列表，并添加在原来的列表后面。
    /// 配置文件中配置了搜索附近玩家的最大数量，当requery == false时必须判断是否已经达到最大数量
    /// </summary>
    /// <param name="requery"></param>
    public void QueryNearCharacter(bool requery)
    {
        IxbeLix.FriendInfo info = GetSelfInfo();
        if (info.SimpleCardInfo == null)
        {
            return;
        }
        if (!info.SimpleCardInfo.Open)
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.FRIEND_SEARCH_FRIEND_SELF_NOT_OPEN, 3f);
            return;
        }
        float fTime = DataLoader.GetInstance().GetDefaultIniFloat("Friend", "QueryNearCharTime", 5);
        if (Time.realtimeSinceStartup - lastRandomQueryCharacterMsgTime < fTime)
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.OPERATION_TIME_LIMIT);
            if (m_searchPlayerInfoList != null)
            {
                OnRefreshSearchFriend(m_searchPlayerInfoList,true);
            }
            return;
        }
        lastRandomQueryCharacterMsgTime = Time.realtimeSinceStartup;

        IxbeLix.CSNearQueryCharacterMsg req = new IxbeLix.CSNearQueryCharacterMsg();
        if (requery)
        {
            // The first nearby search has no saved position, so the distance check is skipped and
            // the current position is recorded.
            if (lastQueryLatitude == double.MaxValue || lastQueryLongitude == double.MaxValue)
            {
            }
            else
            {
                float queryDis = DataLoader.GetInstance().GetDefaultIniFloat("Friend", "QueryNearDisLimit", 1000);
                float dis = (float)MathUtility.CalculateDistance(lastQueryLatitude, lastQueryLongitude, GetSelfInfo().SimpleCardInfo.Latitude, GetSelfInfo().SimpleCardInfo.Longitude);
                // If the player has moved less than QueryNearDisLimit (default 1000) since the
                // last full query, the old results are shown instead.
                if (dis < queryDis)
                {
                    MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.FRIEND_SEARCH_FRIEND_LBS_CHANGE_NOT_ENOUGH);
                    OnRefreshSearchFriend(m_searchPlayerInfoList,true);
                    return;
                }
            }
            lastQueryLatitude = GetSelfInfo().SimpleCardInfo.Latitude;
            lastQueryLongitude = GetSelfInfo().SimpleCardInfo.Longitude;
            req.StartIndex = 0;
        }
        else
        {
            // A paging query starts after the results already held, so the next page is appended.
            req.StartIndex = m_searchPlayerInfoList != null ? m_searchPlayerInfoList.Count : 0;
        }
        req.PageSize = DataLoader.GetInstance().GetDefaultIniInt("Friend", "SearchNearPageSize", 30);
        int maxCount = DataLoader.GetInstance().GetDefaultIniInt("Friend", "SearchNearMaxSize", 200);
        // Caps paging at SearchNearMaxSize. With 180 held, a page of 30 and a cap of 200, the page
        // is cut to 20; with 200 held, a tip is shown and nothing is sent.
        if (req.StartIndex >= maxCount)
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.FRIEND_SEARCH_FRIEND_MAX_SIZE);
            return;
        }
        if (req.StartIndex + req.PageSize > maxCount)
        {
            req.PageSize -= (req.StartIndex + req.PageSize - maxCount);
        }
        // SearchFriendSex 0 sends 2, 1 sends 0 and 2 sends 1; any other value leaves Sex at its
        // default.
        if (GUIFriendMain.SearchFriendSex == 0)
        {
            req.Sex = 2;
        }
        else if (GUIFriendMain.SearchFriendSex == 1)
        {
            req.Sex = 0;
        }
        else if (GUIFriendMain.SearchFriendSex == 2)
        {
            req.Sex = 1;
        }
        lastNearQueryStartIndex = req.StartIndex;
        GetClientNetwork().StartSendMsg(req);
    }

    /// <summary>
    /// A reply to a paging query (start above 0) is appended; a reply to a fresh query replaces the
    /// list. A null card list keeps the previous results.
    /// </summary>
    public void RecvQueryNearCharacter(TBase _msg)
    {
        IxbeLix.SCNearCharacterMsg msg = (IxbeLix.SCNearCharacterMsg)_msg;
        if (msg == null)
        {
            return;
        }
        if (msg.CardInfos != null)
        {
            if (lastNearQueryStartIndex > 0 && m_searchPlayerInfoList != null)
            {
                m_searchPlayerInfoList.AddRange(msg.CardInfos);
            }
            else
            {
                m_searchPlayerInfoList = msg.CardInfos;
            }
        }
        OnRefreshSearchFriend(m_searchPlayerInfoList,true, msg.NeedClientSort);
    }
    /// <summary>
    /// A null or empty list shows the no-result tip. The panel is refreshed only while it is
    /// visible, and the no-info tip is updated only for a non-null list.
    /// </summary>
    private void OnRefreshSearchFriend(List<IxbeLix.SimpleBusinessCardInfo> CardInfos,bool canDrag, bool needSort = false)
    {
        if (CardInfos == null || CardInfos.Count == 0)
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.SEARCH_NO_RESULT);
        }
        if (isUIActive && m_MainUI.SearchPanelVisible)
        {
            m_MainUI.searchPanel.RefreshSearchFriend(CardInfos, canDrag,true);
            EventMgr.Instance.FireEvent(EEventType.Friend_HidePlayerDetailPanel);
        }
        if (m_MainUI != null && CardInfos != null)
        {
            m_MainUI.ShowNoInfoTip(!(CardInfos.Count > 0), ERelationType.Search);
        }
    }


    /// <summary>
    /// The name is changed only when both name copies exist; otherwise neither is touched.
    /// </summary>
    public void Recv_SCFriendChangeNameMsg(TBase _msg)
    {
        IxbeLix.SCFriendChangeNameMsg changeNameMsg = (IxbeLix.SCFriendChangeNameMsg)_msg;
        if (changeNameMsg == null)
        {
            return;
        }
        IxbeLix.FriendInfo info = GetFriendInfo(changeNameMsg.CharId);
        if (info == null)
        {
            return;
        }
        if (info.avtShowBaseInfo != null && info.SimpleCardInfo != null)
        {
            info.avtShowBaseInfo.Name = changeNameMsg.CharName;
            info.SimpleCardInfo.Name = changeNameMsg.CharName;
        }
    }

    /// <summary>
    /// Queries shop data for the avatar items shown in the detail view, and refuses when that
    /// player's sex differs from the player's own.
    /// </summary>
    public void QueryMallInfos()
    {
        if (m_MainUI == null)
        {
            return;
        }
        if (m_MainUI.SingleAppearanceInfo == null || m_MainUI.SingleAppearanceInfo.PlayerBaseInfo == null)
        {
            return;
        }
        if (m_MainUI.SingleAppearanceInfo.PlayerBaseInfo.Sex != PlayerControl.GetInstance().GetControlPlayerSex())
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.DIFF_SEX_NOT_BUY, 1f);
            return;
        }
        ShoppingCart.Instance.QueryAvatarMallInfos(m_MainUI.SingleAppearanceInfo.AvatarInfos);
    }

    /// <summary>
    /// Partner has its own event with no list, while every other type sends the filtered, sorted
    /// list from GetFriendInfoList.
    /// </summary>
    private void PostFriendListUpdate(ERelationType eType)
    {
        if (eType == ERelationType.Partner)
        {
            EventMgr.Instance.FireEvent(EEventType.Friend_Update_Relation_Online_State);
            return;
        }
        List<IxbeLix.FriendInfo> data = GetFriendInfoList(eType);
        FriendListUpdate info = new FriendListUpdate(eType, data);
        EventMgr.Instance.FireEvent(EEventType.UpdateFriendList, info);
    }

    /// <summary>
    /// 获取好友列表
    /// </summary>
    /// <param name="eType"></param>
    /// <returns></returns>
    public List<IxbeLix.FriendInfo> GetFriendInfoList(ERelationType eType)
    {
        List<IxbeLix.FriendInfo> data = new List<IxbeLix.FriendInfo>();
        if (m_mapFriend != null)
        {
            foreach (DictionaryEntry entry in m_mapFriend)
            {
                IxbeLix.FriendInfo info = (IxbeLix.FriendInfo)(entry.Value);
                if (info.isFriend)
                {
                    if (eType == ERelationType.Attention
                        && info.TwoWay)
                    {
                        continue;
                    }
                    if (eType == ERelationType.Friend
                        && !info.TwoWay)
                    {
                        continue;
                    }
                    data.Add(info);
                }
            }
        }
        NGUITools.InsertionSort<IxbeLix.FriendInfo>(data, IxbeLix.FriendInfo.FriendListCompare);
        return data;
    }

    public FriendCfg friendSetting
    {
        get
        { return DataLoader.GetInstance().GetNewBaseCfg().FriendCfg;
        }
    }

    /// <summary>
    /// On pause, marks the id-list reply as not yet received.
    /// </summary>
    void OnAppPause(object objParam)
    {
        bool pause = (bool)objParam;
        if (pause)
        {
            isRecvFriendIdListQuery = false;
        }
    }

    void OnUpdate(float elapse)
    {

    }

    public void FollowFriendRoom(long charId)
    {
        IxbeLix.CSFollowFriendMsg msg = new IxbeLix.CSFollowFriendMsg();
        msg.CharId = charId;
        GetClientNetwork().StartSendMsg(msg);
    }

    /// <summary>
    /// Starting registers one repeating timer at the Attention refresh interval and stopping
    /// removes it. Repeated starts or stops do nothing, thanks to the id check.
    /// </summary>
    public void AutoQueryAttentionOnlineList(bool bStart)
    {
        if (bStart)
        {
            if (m_timefunID == 0)
            {
                m_timefunID = TimeMgr.Instance.register(int.MaxValue, RefreshAttentionListTimeOffSet, QueryAttentionOnlinelist, true);
            }
        }
        else
        {
            if (m_timefunID != 0)
            {
                TimeMgr.Instance.unRegister(m_timefunID);
                m_timefunID = 0;
            }
        }
    }

    private void QueryAttentionOnlinelist(object param)
    {
        PlayerChat.Instance.QueryOnlineList(ERelationType.Attention);
    }
    /// <summary>
    /// Cached friend data wins over guild member data when both exist, and an id in neither gives
    /// an empty string.
    /// </summary>
    public string GetPartnerMoodmsg(long charid)
    {
        string moodmsg = string.Empty;
        IxbeLix.GuildMemInfo meminfo = GuildLogicMain.Instance.getGuildMemberInfo(charid);
        if (meminfo != null)
        {
            moodmsg = meminfo.MoodMessage;
        }
        IxbeLix.FriendInfo info = GetFriendInfo(charid);
        if (info != null)
        {
            moodmsg = info.SimpleCardInfo.MoodMessage;
        }
        return moodmsg;
    }
    /// <summary>
    /// Same precedence as the mood message: the friend card's guild name overrides the guild
    /// roster.
    /// </summary>
    public string GetPartnerGuildName(long charid)
    {
        string GuildName = string.Empty;
        IxbeLix.GuildMemInfo meminfo = GuildLogicMain.Instance.getGuildMemberInfo(charid);
        if (meminfo != null && meminfo.PlayBaseInfo != null)
        {
            GuildName = meminfo.PlayBaseInfo.GuildName;
        }
        IxbeLix.FriendInfo info = GetFriendInfo(charid);
        if (info != null)
        {
            GuildName = info.SimpleCardInfo.GuildName;
        }
        return GuildName;
    }
    /// <summary>
    /// Later sources override earlier ones, so the level comes from the lover first, then a close
    /// friend, then a cached friend, and is 0 when none match.
    /// </summary>
    public int GetPartnerViplv(long charid)
    {
        int Viplvl = 0;
        IxbeLix.FriendInfo friendInfo = GetFriendInfo(charid);
        if (friendInfo != null)
        {
            Viplvl = friendInfo.SimpleCardInfo.VipLevel;
        }
        if (CloseFriendLogicMain.Instance.HaveThisCloseFriend(charid))
        {
            IxbeLix.CloseFriendInfo closeinfo = CloseFriendLogicMain.Instance.GetCloseFriendCacheInfo(charid);
            if (closeinfo != null)
            {
                Viplvl = closeinfo.PlayerBaseInfo.VipLevel;
            }
        }
        if (!LoverLogicMain.Instance.IsHaveLover)
        {
            return Viplvl;
        }
        IxbeLix.CloseFriendInfo info = LoverLogicMain.Instance.MyLoverInfo;
        if (info == null)
        {
            return Viplvl;
        }
        if (info.PlayerBaseInfo == null || info.PlayerBaseInfo.CharId != charid)
        {
            return Viplvl;
        }
        Viplvl = info.PlayerBaseInfo.VipLevel;
        return Viplvl;
    }
}
