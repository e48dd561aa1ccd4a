/*
 * Keeps the client-side state for social friend features (invites, invite awards, gifts, sharing
 * and friend rankings) in one lazily created instance, and turns user actions into network
 * messages sent through the shared network object. Several requests carry Facebook or Zalo taken
 * from socialType, and ChangeSocialType also repoints m_InvitePrize and m_InviteSucceedPrize at
 * that platform's prize tables. Server replies arrive in the Recv, Rec and On handlers, which
 * store counts, prize tables and flags, then refresh the invite panel when it is open or fire
 * events. The invitable-friend list is seeded from cache or from the Facebook list, marked as
 * friends are invited in batches of at most 40, and written back to cache.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Thrift.Collections;
using Thrift.Protocol;
using ProtoBuf;
using IxbeLix;
using UnityEngine;

/// <summary>
/// All state lives on the single instance from GetInstance, and the handlers below read and write
/// it directly.
/// </summary>
public class FBMgr
{
    /// <summary>
    /// Created on the first GetInstance call and never reset in this class, so stored lists, flags
    /// and counts carry over between uses of the panel.
    /// </summary>
    private static FBMgr _instance;

    private int limitCount = 0;
    public List<int> playerNumList;

    // 奖励界面类型
    private FBListType nowListType = FBListType.GIFT;

    /// <summary>
    /// Remembered by OnShare so that OnReciveShare, which takes nothing of this kind from the
    /// reply, knows whether to set the LINE flag or the Facebook flag.
    /// </summary>
    IxbeLix.SDKShareType m_shareType;

    /// <summary>
    /// Prize descriptions filled by OnShareAward and, in part, Rec_AwardInfo. They stay null until
    /// one of those replies arrives, and Recv_GetInviteDailyAward shows InviteEveryDayPrize only
    /// when it has been set.
    /// </summary>
    public PrizeInfo InviteEveryDayPrize = null;
    public PrizeInfo ShareEveryDayInfo = null;
    public PrizeInfo FBPresendPrizeInfo = null;
    public PrizeInfo RecallEveryDayPrizeInfo = null;
    public PrizeInfo RecallSuccessPrizeInfo = null;
    public PrizeInfo FBSharePrizeInfo = null;
    public PrizeInfo LineSharePrizeInfo = null;
    public List<PrizeInfo> InviteSucceedPrizeInfoList = null;

    /// <summary>
    /// Loaded from the prize-info replies and set to true locally when a share-award reply arrives;
    /// in Rec_AwardInfo the LINE flag holds the Zalo share result.
    /// </summary>
    public bool isGetFBShareAward = false;
    public bool isGetLineShareAward = false;

    /// <summary>
    /// Searched by GetFBInfoByFid. Nothing in this class assigns it, so it must be filled before
    /// that lookup runs.
    /// </summary>
    public List<RalvilorFacebookFriendInfo> ralvilorFBPlayerList = null;

    /// <summary>
    ///  接口方返回的当前玩家好友列表（需要获得微小号信息）
    /// </summary>
    public List<RalvilorFacebookFriendInfo> m_GamePlayerList = null;

    /// <summary>
    /// Last list passed to SaveFBPlayerList, kept even when null; the same call can seed the
    /// invitable set from it.
    /// </summary>
    public List<RalvilorFacebookFriendInfo> m_FBPlayerList = null;

    /// <summary>
    ///  好友礼物列表
    /// </summary>
    public List<IxbeLix.FBFriend> giftList = null;

    public List<IxbeLix.FBFriend> recallList = null;

    /// <summary>
    ///  剩余可以赠送的点数
    /// </summary>
    public int remainGift = 0;

    /// <summary>
    ///  是否已经领过领取礼物
    /// </summary>
    public bool isAllComplete = false;

    /// <summary>
    ///  是否已经领取日邀请奖励
    /// </summary>
    public bool isGetInviteDailyAward = true;

    /// <summary>
    /// Set by UpdateInfoTimer when the refresh interval has passed and by ChangeSocialType.
    /// requestFBFriendsDone sends the friend list only while this is true and clears it, so each
    /// setting leads to at most one send.
    /// </summary>
    public bool IsSendFBInfo = false;

    /// <summary>
    /// requestFBFriendsDone does nothing until both of these flags are true; nothing in this class
    /// sets them.
    /// </summary>
    public bool requestInvitableFriendsDone = false;

    public bool requestPlayingFriendsDone = false;

    /// <summary>
    ///  头像界面是否显示好友图标
    /// </summary>
    public bool IsShowFBHeadIcon = true;

    /// <summary>
    /// Written onto outgoing award-info requests by Send_CSFBFriendAwardInfoMsg and replaced by
    /// each reply's Version in Recv_FBFriendInvite and Recv_FBInviteAward; it is 0 until the first
    /// reply.
    /// </summary>
    private int m_InviteAwardVersion = 0;

    //最后一次刷新好友列表的时间
    private int m_lastRefreshAttentionTime = GlobalValue.ServerSysTime;

    //刷新好友列表间隔(单位：秒)
    private int m_refreshListInterval = 180;

    /// <summary>
    /// Timer handle passed to TimeMgr.unRegister in requestFBFriendsDone; -1 means none has been
    /// stored.
    /// </summary>
    public int registerID = -1;

    /// <summary>
    /// Picks the SocialType written into requests that carry one; any value other than facebook or
    /// zalo leaves that field of the message unset.
    /// </summary>
    public SocialType socialType = SocialType.facebook;

    private bool awardRedPoint = false;
    /// <summary>
    /// Both red-point setters recompute the main UI badge. Setting one to false still fires an
    /// event, but the badge goes idle only when the other is also false.
    /// </summary>
    public bool AwardRedPoint
    {
        get
        {
            return awardRedPoint;
        }
        set
        {
            awardRedPoint = value;
            ChangeGameMainUIRedPoint();
        }
    }
    private bool giftRedPoint = false;
    public bool GiftRedPoint
    {
        get
        {
            return giftRedPoint;
        }
        set
        {
            giftRedPoint = value;
            ChangeGameMainUIRedPoint();
        }
    }

    /// <summary>
    ///  Facebook邀请数数奖励
    /// </summary>
    private IxbeLix.InviteInfo inviteAward;
    public IxbeLix.InviteInfo InviteAward
    {
        get
        {
            return inviteAward;
        }
    }
    /// <summary>
    ///  Facebook邀请成功奖励
    /// </summary>
    private IxbeLix.InviteInfo inviteSuccessAward;
    public IxbeLix.InviteInfo InviteSuccessAward
    {
        get
        {
            return inviteSuccessAward;
        }
    }
    /// <summary>
    /// Copied from each invite-info reply in Recv_FBInviteAward; false until the first one arrives.
    /// </summary>
    private bool hasGetAwardToday;
    /// <summary>
    ///  当天领取过领取奖励
    /// </summary>
    public bool HasGetAwardToday
    {
        get
        {
            return hasGetAwardToday;
        }
    }

    /// <summary>
    ///  定时刷新好友信息
    /// </summary>
    public void UpdateInfoTimer()
    {
        // Compares elapsed server seconds with the UpdateInfoTime setting, default 3600. The stamp
        // starts at the server time when the instance was built. For example, a stamp of 1000 and
        // a current time of 4600 gives 3600, which sets the flag and moves the stamp to 4600.
        if (GlobalValue.ServerSysTime - m_lastRefreshAttentionTime >= DataLoader.GetInstance().GetDefaultIniInt("RalvilorFacebookLimit", "UpdateInfoTime", 3600))
        {
            IsSendFBInfo = true;
            m_lastRefreshAttentionTime = GlobalValue.ServerSysTime;
        }
    }

    /// <summary>
    /// 请求Facebook返回
    /// </summary>
    public void requestFBFriendsDone()
    {
        // Waits until both the invitable and the playing friend requests have finished, so
        // whichever finishes second triggers the send.
        if ((!requestInvitableFriendsDone) || (!requestPlayingFriendsDone))
        {
            return;
        }

        if (!IsSendFBInfo)
        {
            return;
        }

        // Cleared before sending, so a later call does not send again until the timer or a
        // platform switch sets the flag.
        IsSendFBInfo = false;

        // Stops the registered timer through the instance's registerID before the list goes out.
        TimeMgr.Instance.unRegister(FBMgr.GetInstance().registerID);

        //发送列表
        SendFriendList(false);
        // The panel is told the send finished and then reloads its data; both steps are skipped
        // when the panel is not open.
        GUIFBInvite invite = DynamicUI.GetInstance().FBInviteUI;
        if (invite != null)
        {
            invite.SendFBInfoDone(true);
        }

        if (invite != null)
        {
            invite.InitPanelData();
        }
    }

    /// <summary>
    ///  发送FB好友列表
    /// </summary>
    /// <param name="isCreate">是否是创建角色时发送</param>
    public void SendFriendList(bool isCreate)
    {
        // Both collections are created, but only one is filled, depending on the build. An empty
        // or null player list still sends the message with empty collections.
        CSInGameFBFriendIdsMsg msg = new CSInGameFBFriendIdsMsg();
        msg.FriendIdNameMap = new Dictionary<string, string>();
        msg.FbFriendIds = new THashSet<string>();
        msg.IsNewCreate = isCreate;
        //in-gameplayer (无论微小号还是操作方)          
        if (null != m_GamePlayerList)
        {
            for (int i = 0; i < m_GamePlayerList.Count; ++i)
            {
                // Ralvilor builds send only ids, as a set that removes duplicates. Other builds
                // send an id-to-name map, where Dictionary.Add throws on a repeated fbid.
                if (CommonDefines.IsRALVILORVersion())
                {
                    msg.FbFriendIds.Add(m_GamePlayerList[i].ralvilor_fbid);
                }
                else
                {
                    msg.FriendIdNameMap.Add(m_GamePlayerList[i].ralvilor_fbid,m_GamePlayerList[i].ralvilor_fb_name);
                }
            }               
        }

        // Any other SocialType value leaves the message's social type at its default.
        if (socialType == SocialType.facebook)
        {
            msg.SocialType = SocialTypeMsg.Facebook;
        }
        else if (socialType == SocialType.zalo)
        {
            msg.SocialType = SocialTypeMsg.Zalo;
        }

        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }

    /// <summary>
    ///  服务器收到通知成功后返回服务器的好友集
    /// </summary>
    /// <param name="_msg"></param>
    public void Recv_InGameFBFriendIdsMsg(TBase _msg)
    {
    }

    /// <summary>
    /// Prize tables keyed by award ID. RecvAward reads m_InvitePrize and m_InviteSucceedPrize, and
    /// ChangeSocialType points them at either the Facebook tables here or ZaloMgr's, so they are
    /// the same objects and not copies. SetInviteSucceedAwards with a list writes
    /// m_InviteSucceedPrize directly, which means it writes into whichever table that field
    /// currently points at.
    /// </summary>
    public Dictionary<int, PrizeInfo> m_InviteSucceedPrize = new Dictionary<int, PrizeInfo>();
    public Dictionary<int, PrizeInfo> m_InvitePrize = new Dictionary<int, PrizeInfo>();
    public Dictionary<int, PrizeInfo> m_FBInviteSucceedPrize = new Dictionary<int, PrizeInfo>();
    public Dictionary<int, PrizeInfo> m_FBInvitePrize = new Dictionary<int, PrizeInfo>();

    private AwardType m_awardType;

    public AwardType M_awardType
    {
        get { return m_awardType; }
        set { m_awardType = value; }
    }

    /// <summary>
    /// Creates the instance on the first call and returns that same object on every later call.
    /// </summary>
    public static FBMgr GetInstance()
    {
        if (_instance == null)
        {
            _instance = new FBMgr();
        }
        return _instance;
    }

    private List<RalvilorFacebookFriendInfo> m_HaveInvitedFriends = null;
    /// <summary>
    /// The getter never returns null: the first read creates an empty list. The setter can store
    /// null, and the next read then replaces it with a new empty list.
    /// </summary>
    public List<RalvilorFacebookFriendInfo> HaveInvitedFriends
    {
        get
        {
            if (m_HaveInvitedFriends == null)
            {
                m_HaveInvitedFriends = new List<RalvilorFacebookFriendInfo>();
            }
            return m_HaveInvitedFriends;
        }
        set
        {
            m_HaveInvitedFriends = value;
        }
    }

    /// <summary>
    /// Master list of invitable friends, each with an isInvited flag. Null means not loaded yet,
    /// which both count properties report as -1, while an empty list reports 0. Invited entries are
    /// flagged rather than removed, so TotalInvitableCount keeps counting them.
    /// </summary>
    private List<InviteInfo> m_AllInvitableFriends = null;

    /// <summary>
    ///  所有可邀请的玩家
    /// </summary>
    public int TotalInvitableCount
    {
        get
        {
            if (m_AllInvitableFriends == null)
            {
                return -1;
            }
            else
            {
                return m_AllInvitableFriends.Count;
            }
        }
    }

    /// <summary>
    ///  可邀请人数
    /// </summary>
    public int InvitableCount
    {
        get
        {
            if (m_AllInvitableFriends == null)
            {
                return -1;
            }

            // Counts entries not yet invited and skips nulls; with 5 entries, 2 of them invited
            // and 1 null, the result is 2.
            int tempCount = 0;
            for (int i = 0; i < m_AllInvitableFriends.Count; ++ i)
            {
                if ((m_AllInvitableFriends[i] != null) 
                    && (m_AllInvitableFriends[i].isInvited == false))
                {
                    ++tempCount;
                }
            }
            return tempCount;
        }
    }

    /// <summary>
    /// -1 until a server reply sets it, so callers can tell an unknown value from zero.
    /// </summary>
    private int m_HaveInvitedSuccessCount = -1;
    /// <summary>
    ///  已邀请成功的好友人数Count
    /// </summary>
    public int HaveInvitedSuccessCount
    {
        get
        {
            return m_HaveInvitedSuccessCount;
        }
    }

    /// <summary>
    /// Holds the number of entries in CountRecommendList from Recv_FBInviteAward; it is -1 until
    /// that reply sets it.
    /// </summary>
    private int m_FacebookFriendsCount = -1;
    /// <summary>
    ///  已邀请好友Count
    /// </summary>
    public int InviteSucceedCount
    {
        get
        {
            return m_FacebookFriendsCount;
        }
    }

    /// <summary>
    /// Replaced as a whole by the server's set in Recv_FBFriendInvite. RecvAward adds to it only
    /// once it exists, so claims made before the first info reply are not recorded here.
    /// </summary>
    private THashSet<int> m_ReceivedAwardIdList;
    /// <summary>
    ///  领取过的奖励ID列表
    /// </summary>
    public THashSet<int> ReceivedAwardIdList
    {
        get
        {
            return m_ReceivedAwardIdList;
        }
    }

    /// <summary>
    ///  刷新奖励页
    /// </summary>
    private void SetAwards(FBInviteArray inviteArray, List<PrizeInfo> prizeList, ref Dictionary<int, PrizeInfo> prize)
    {
        // If the config array or its inner list is null, the prize table is left unchanged.
        if (inviteArray != null && inviteArray.VFBInvite != null)
        {
            for (int i = 0; i < inviteArray.VFBInvite.Count; i++)
            {
                if (inviteArray.VFBInvite[i] != null)
                {
                    int prizeID = inviteArray.VFBInvite[i].ID;

                    if (i < prizeList.Count)
                    {
                        // Prize i pairs with config row i by position, and prizes beyond the row
                        // count are dropped. A repeated ID overwrites the earlier entry.
                        prize[prizeID] = prizeList[i];
                    }
                }
            }
        }
    }

    /// <summary>
    ///  刷新邀请成功的奖励
    /// </summary>
    /// <param name="prizeList">奖励列表</param>
    private void SetInviteSucceedAwards(List<PrizeInfo> prizeList)
    {
        if (prizeList == null)
        {
            return;
        }

        // Each prize gets its award ID from the loaded config by position. For example, config IDs
        // 101, 102 and 103 with two prizes map 101 and 102 only.
        FBInviteArray file = DataLoader.GetInstance().m_FBInviteArrayMap;

        SetAwards(file, prizeList, ref m_InviteSucceedPrize);
    }

    /// <summary>
    ///  刷新邀请成功的奖励
    /// </summary>
    /// <param name="prizeDic">奖励字典</param>
    private void SetInviteSucceedAwards(Dictionary<int, PrizeInfo> prizeDic)
    {
        // The VN config, indexed by each prize key, decides where every entry goes: LimitType
        // picks invite-count or invite-success, and AwardDiffer 0 selects the Facebook table while
        // any other value selects ZaloMgr's.
        FBInvite_VNArray file = DataLoader.GetInstance().m_VNFBInviteArrayMap;

        if (prizeDic == null || file == null)
        {
            return;
        }

        foreach (var item in prizeDic)
        {
            // Each key is used as a position in VFBInvite_VN, so every key must be a valid index
            // into that config list. Entries whose LimitType matches neither award type are
            // ignored.
            if (file.VFBInvite_VN[item.Key].LimitType == (int)AwardType.invited)
            {
                if (file.VFBInvite_VN[item.Key].AwardDiffer == 0)
                {
                    // An existing key is overwritten, so getting this message again updates the
                    // maps in place.
                    m_FBInvitePrize[item.Key] = item.Value;
                }
                else
                {
                    ZaloMgr.GetInstance().m_ZLInvitePrize[item.Key] = item.Value;
                }
                
            }
            else if (file.VFBInvite_VN[item.Key].LimitType == (int)AwardType.invitedSuccess)
            {
                if (file.VFBInvite_VN[item.Key].AwardDiffer == 0)
                {
                    m_FBInviteSucceedPrize[item.Key] = item.Value;
                }
                else
                {
                    ZaloMgr.GetInstance().m_ZLInviteSucceedPrize[item.Key] = item.Value;
                }
                
            }
        }
    }

    /// <summary>
    ///  从缓存读取可邀请好友
    /// </summary>
    public void ReadInvitableFriendsFromCache()
    {
        // The cached list replaces the current one only when nothing is loaded or the counts
        // differ. When the counts are equal, the in-memory list and its isInvited flags are kept
        // even if the cached entries differ.
        List<InviteInfo> tList = FBPlayerCacheInfo.GetInstance().ReadCachedInvitableFriends();

        if (tList != null)
        {
            if (m_AllInvitableFriends == null || (m_AllInvitableFriends.Count != tList.Count))
            {
                m_AllInvitableFriends = tList;
            }
        }
    }

    /// <summary>
    /// 领取邀请奖励
    /// </summary>
    /// <param name="awardID"></param>
    public void SendFriendNumber(int awardID)
    {
        // Ralvilor builds send the friend-count award message with only the ID. VN and all other
        // builds send the invite-award message with the social type as well, so the last two
        // branches build the same message.
        TBase msg = null;

        if (CommonDefines.IsRALVILORVersion())
        {
            msg = new CSGetFBFriendsNumberAwardMsg();
            (msg as CSGetFBFriendsNumberAwardMsg).AwardId = awardID;                        
        }
        else if (CommonDefines.IsVNVersion())
        {
            msg = new CSGetFBInviteAwardMsg();
            if (socialType == SocialType.facebook)
            {
                (msg as CSGetFBInviteAwardMsg).SocialType = SocialTypeMsg.Facebook;
            }
            else if (socialType == SocialType.zalo)
            {
                (msg as CSGetFBInviteAwardMsg).SocialType = SocialTypeMsg.Zalo;
            }
            (msg as CSGetFBInviteAwardMsg).AwardId = awardID;
        }
        else
        {
            msg = new CSGetFBInviteAwardMsg();
            if (socialType == SocialType.facebook)
            {
                (msg as CSGetFBInviteAwardMsg).SocialType = SocialTypeMsg.Facebook;
            }
            else if (socialType == SocialType.zalo)
            {
                (msg as CSGetFBInviteAwardMsg).SocialType = SocialTypeMsg.Zalo;
            }
            (msg as CSGetFBInviteAwardMsg).AwardId = awardID;
        }


        if (msg != null)
        {
            GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
        }
    }

    /// <summary>
    ///  领取奖励返回
    /// </summary>
    public void RecvAward(TBase _msg)
    {
        // Returns without changes when the reply is not the expected type.
        SCFBDrawFriendsNumberAwardMsg msg = _msg as SCFBDrawFriendsNumberAwardMsg;

        if (msg == null)
        {
            return;
        }

        // Records the claimed ID once; a repeated reply leaves the set unchanged.
        if (m_ReceivedAwardIdList != null && !m_ReceivedAwardIdList.Contains(msg.AwardId))
        {
            m_ReceivedAwardIdList.Add(msg.AwardId);
        }
        Dictionary<int, PrizeInfo> prize = null;
        // The table is chosen by M_awardType when the reply arrives, so it has to still match the
        // tab whose award was claimed. invited reads m_InvitePrize and invitedSuccess reads
        // m_InviteSucceedPrize.
        if (m_awardType == AwardType.invited)
        {
            prize = m_InvitePrize;
        }
        else if (m_awardType == AwardType.invitedSuccess)
        {
            prize = m_InviteSucceedPrize;
        }
        // Only IDs present in the chosen table show the award popup, while the ID is recorded
        // above either way.
        if (prize.ContainsKey(msg.AwardId))
        {
            PrizeInfo pInfo = prize[msg.AwardId];
            if (pInfo != null)
            {
                PublicUIMgr.Instance.UpdateAwardsByPrizeList(PublicAwardPanel.AwardsType.None, pInfo.NumberPrizes, pInfo.mergeItemPrize, false, MESSAGE_ID.FaceBook_GetAwardSuccess_Tip, false);                        
            }
        }

        // Only Ralvilor builds fire the award refresh event here.
        if (CommonDefines.IsRALVILORVersion())
        {
            EventMgr.Instance.FireEvent(EEventType.UpdateFbInviteAward, null);
        }
    }

    /// <summary>
    ///  发送邀请列表
    /// </summary>
    public void LimitInvite(List<RalvilorFacebookFriendInfo> inviteList)
    {
        if (inviteList == null)
        {
            return;
        }

        // Mathf.Min caps the batch. With 95 friends, the first call sends 40 and keeps 55 as the
        // remainder; each reported success then sends the next batch, 40 and then 15.
        int tCount = Mathf.Min(inviteList.Count, 40);       //接口限制一次最大发送40条邀请，超过40会出错

        if (tCount < 0)
        {
            return;
        }
        // Null entries among the first 40 are dropped, so a batch can hold fewer than 40 while the
        // remainder still starts at index tCount.
        List<RalvilorFacebookFriendInfo> list = new List<RalvilorFacebookFriendInfo>();
        int count;
        for (count = 0; count < tCount; count++)
        {
            if (inviteList[count] != null)
            {
                list.Add(inviteList[count]);
            }
        }

        List<RalvilorFacebookFriendInfo> remainList = new List<RalvilorFacebookFriendInfo>();

        if (inviteList.Count > tCount)
        {
            for (int i = tCount; i < inviteList.Count; ++i)
            {
                if (inviteList[i] != null)
                {
                    remainList.Add(inviteList[i]);
                }
                
            }
        }

        // Both lists are kept for RecInviteSuccess: the current batch is marked as invited and the
        // remainder is sent next.
        invitingFriends = list;
        remainInvitingFriends = remainList;

        RalvilorChannelLogic.Instance.FaceBook_InviteFriends(list);

        ClientLog.Instance.LogEx(("邀请人数：" + list.Count));
    }

    /// <summary>
    /// Friends still waiting after the current batch. RecInviteSuccess passes this list back to
    /// LimitInvite, which replaces it with the next remainder, so the chain ends when a batch
    /// leaves nothing over.
    /// </summary>
    List<RalvilorFacebookFriendInfo> remainInvitingFriends = null;

    List<RalvilorFacebookFriendInfo> invitingFriends = null;

    /// <summary>
    ///  发送奖励信息请求（带上版本号）
    /// </summary>
    public void Send_CSFBFriendAwardInfoMsg(TBase msg)
    {
        // Exact type checks add the version to only these two message types; any other message is
        // sent unchanged, and a subclass of either one would not match.
        if (msg.GetType() == typeof(CSFBInviteAwardInfoMsg))
        {
            (msg as CSFBInviteAwardInfoMsg).Version = m_InviteAwardVersion;
        }
        else if (msg.GetType() == typeof(CSFBFriendAwardInfoMsg))
        {
            (msg as CSFBFriendAwardInfoMsg).Version = m_InviteAwardVersion;
        }

        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }

    /// <summary>
    ///  发送已邀请的好友
    /// </summary>
    public void SendCSFBInvite(List<RalvilorFacebookFriendInfo> nowList, bool isAllComplete)
    {
        CSFBInviteMsg msg = new CSFBInviteMsg();
        if (socialType == SocialType.facebook)
        {
            msg.SocialType = SocialTypeMsg.Facebook;
        }
        else if (socialType == SocialType.zalo)
        {
            msg.SocialType = SocialTypeMsg.Zalo;
        }

        // Null entries are skipped, so the ID list can be shorter than nowList, which must itself
        // be non-null.
        List<string> idList = new List<string>();
        for (int i = 0; i < nowList.Count; i++)
        {
            if (nowList[i] != null)
            {
                idList.Add(nowList[i].ralvilor_fbid);
            }
        }
        msg.InviteList = idList;

        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }

    /// <summary>
    ///  领取每日邀请奖励
    /// </summary>
    public void SendInviteList()
    {
        // The request has no fields; the prize shown on success comes from InviteEveryDayPrize,
        // stored earlier by OnShareAward.
        CSReceiveFBInviteAwardEveryDayMsg msg = new CSReceiveFBInviteAwardEveryDayMsg();
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }

    /// <summary>
    ///  领取每日邀请奖励返回
    /// </summary>
    public void Recv_GetInviteDailyAward(TBase objParam)
    {
        SCReceiveFBInviteAwardEveryDayMsg msg = objParam as SCReceiveFBInviteAwardEveryDayMsg;

        if (msg == null)
        {
            return;
        }

        if (InviteEveryDayPrize != null)
        {
            PublicUIMgr.Instance.UpdateAwardsByPrizeList(PublicAwardPanel.AwardsType.None, InviteEveryDayPrize.NumberPrizes, InviteEveryDayPrize.mergeItemPrize, false, MESSAGE_ID.FaceBook_GetAwardSuccess_Tip, false);
        }

        // The flag is set whether or not a prize was shown, and then listeners refresh the invite
        // count.
        isGetInviteDailyAward = true;

        EventMgr.Instance.FireEvent(EEventType.UpdateInviteCount, null);
    }

    /// <summary>
    ///  好友邀请人数信息返回
    /// </summary>
    public void Recv_FBFriendInvite(TBase objParam)
    {
        SCFBFriendNumberInfoMsg msg = objParam as SCFBFriendNumberInfoMsg;

        if (msg == null)
        {
            return;
        }

        // Thrift __isset flags tell an absent field from a zero value, so a reply without the
        // count keeps the previous one.
        if (msg.__isset.fbFriendNumber)
        {
            m_HaveInvitedSuccessCount = msg.FbFriendNumber;
        }

        if (msg.__isset.invitedFriendNumAwardList && msg.InvitedFriendNumAwardList != null)
        {
            m_ReceivedAwardIdList = msg.InvitedFriendNumAwardList;
        }

        // Version is copied without an isset check, so every reply overwrites it.
        m_InviteAwardVersion = msg.Version;

        EventMgr.Instance.FireEvent(EEventType.UpdateFbInviteAward, null);
    }

    /// <summary>
    ///  邀请奖励信息返回
    /// </summary>
    public void Recv_FBInviteAward(TBase objParam)
    {
        SCVietnamFBInviteInfoMsg msg = objParam as SCVietnamFBInviteInfoMsg;

        if (msg == null)
        {
            return;
        }

        hasGetAwardToday = msg.HasDrawDailySendInviteAward;

        // Only the list for the current award tab is read: invited updates the invite-count award
        // and invitedSuccess the success award, and the other one keeps its old value.
        if (M_awardType == AwardType.invited)
        {
            if (msg.CountRecommendList != null)
            {
                // The count comes from any non-null list, but the stored award changes only when
                // the field is marked as set.
                m_FacebookFriendsCount = msg.CountRecommendList.Count;
                if (msg.__isset.countRecommendList)
                {
                    inviteAward = msg.CountRecommendList;
                }
            }
        }
        else if (M_awardType == AwardType.invitedSuccess && msg.LevelRecommendList != null)
        {
            m_HaveInvitedSuccessCount = msg.LevelRecommendList.Count;
            if (msg.__isset.levelRecommendList)
            {
                inviteSuccessAward = msg.LevelRecommendList;
            }
        }

        m_InviteAwardVersion = msg.Version;

        EventMgr.Instance.FireEvent(EEventType.UpdateFbInviteAward, null);
        EventMgr.Instance.FireEvent(EEventType.UpdateInviteCount, null);
    }

    /// <summary>
    /// Runs after an invite batch succeeds. It matches each friend in invitingFriends to the master
    /// list by id and flags the entry as invited, leaving the entry in place.
    /// </summary>
    public void RecInviteSuccess()
    {
        if (invitingFriends == null)
        {
            return;
        }

        // remove list
        for (int i = 0; i < invitingFriends.Count; i++)
        {
            if (invitingFriends[i] == null)
            {
                continue;
            }

            for (int j = 0; j < m_AllInvitableFriends.Count; j++)
            {
                if (m_AllInvitableFriends[j] == null)
                {
                    continue;
                }

                // object.Equals compares the string ids by value and accepts null. Every matching
                // entry is flagged, so duplicates in the master list are all marked.
                if (object.Equals(m_AllInvitableFriends[j].fbId, invitingFriends[i].ralvilor_fbid))
                {
                    m_AllInvitableFriends[j].isInvited = true;
                }
            }
        }

        // Rebuilds the not-yet-invited list so that the panel drops the friends just invited,
        // after its search filter is cleared.
        List<RalvilorFacebookFriendInfo> tempList = GetInvitableFriends();

        GUIFBInvite invite = DynamicUI.GetInstance().FBInviteUI;
        if (invite != null)
        {
            invite.ClearSearchName();
            invite.SetInviteShowData(tempList);
        }
        EventMgr.Instance.FireEvent(EEventType.UpdateInviteCount, null);

        // Saves the flags so that ReadInvitableFriendsFromCache can restore them later.
        FBPlayerCacheInfo.GetInstance().SaveInvitableFriends(m_AllInvitableFriends);

        // Sends the next batch of up to 40. invitingFriends then points at that batch, so the next
        // success marks those friends.
        if (remainInvitingFriends != null && (remainInvitingFriends.Count > 0))
        {
            LimitInvite(remainInvitingFriends);
        }
    }

    public void FBGetGiftMsg(long charID, bool OneKey = false)
    {
        CSFBGetGiftMsg msg = new CSFBGetGiftMsg();
        if (socialType == SocialType.facebook)
        {
            msg.SocialType = SocialTypeMsg.Facebook;
        }
        else if (socialType == SocialType.zalo)
        {
            msg.SocialType = SocialTypeMsg.Zalo;
        }

        msg.FriendId = charID;
        msg.OneKeyGet = OneKey;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }

    /// <summary>
    ///  赠送礼物
    /// </summary>
    /// <param name="charIds">好友ID</param>
    public void SendGiftMsg(long charIds, bool OneKey = false)
    {
        CSFBSendGiftMsg msg = new CSFBSendGiftMsg();
        if (socialType == SocialType.facebook)
        {
            msg.SocialType = SocialTypeMsg.Facebook;
        }
        else if (socialType == SocialType.zalo)
        {
            msg.SocialType = SocialTypeMsg.Zalo;
        }

        msg.FriendId = charIds;
        msg.IsOneSend = OneKey;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }

    /// <summary>
    ///  收到更新可领取礼物消息
    /// </summary>
    /// <param name="objParam"></param>
    public void RecvUpdateAcceptGift(TBase objParam)
    {
        SCFBResetPresendAcceptGiftMsg msg = objParam as SCFBResetPresendAcceptGiftMsg;
        if (null != msg)
        {
            // AcceptTime from the reset message becomes the remaining gift count, and then the
            // gift panel is reset if it is open.
            remainGift = msg.AcceptTime;

            GUIFBInvite invite = DynamicUI.GetInstance().FBInviteUI;
            if (invite != null)
            {
                invite.ResetGiftPanel();
            }
        }
    }

    /// <summary>
    ///  收到通知更新领取礼物
    /// </summary>
    /// <param name="objParam"></param>
    public void RecvUpdateRecvGift(TBase objParam)
    {
        // Only asks FBGiftLogic to refresh its list; the message itself is not read.
        FBGiftLogic.Instance.UpdateList(true);
    }

    /// <summary>
    ///  收到通知更新小红点提示
    /// </summary>
    public void RecvUpdateRedPoint(TBase objParam)
    {
        SCVietnamAwardTipMsg tipMsg = objParam as SCVietnamAwardTipMsg;

        // The reply's social type chooses whose badge is set, this manager's or ZaloMgr's. Gift
        // tips compare with FBAwardTipType.GIFT and award tips with AwardType.invitedSuccess, and
        // other tip types change nothing. Badges are only switched on here, and setting a Facebook
        // one also refreshes the main UI badge through the property setter.
        if (tipMsg.SocialType == SocialTypeMsg.Facebook)
        {
            if (tipMsg.TipType == (int)FBAwardTipType.GIFT)
            {
                GiftRedPoint = true;
            }
            else if (tipMsg.TipType == (int)AwardType.invitedSuccess)
            {
                AwardRedPoint = true;
            }
        }
        else if (tipMsg.SocialType == SocialTypeMsg.Zalo)
        {
            if (tipMsg.TipType == (int)FBAwardTipType.GIFT)
            {
                ZaloMgr.GetInstance().GiftRedPoint_ZL = true;
            }
            else if (tipMsg.TipType == (int)AwardType.invitedSuccess)
            {
                ZaloMgr.GetInstance().AwardRedPoint_ZL = true;
            }
        }
    }

    /// <summary>
    ///  收到通知更新赠送礼物
    /// </summary>
    /// <param name="objParam"></param>
    public void RecvUpdateSendGift(TBase objParam)
    {
        FBGiftLogic.Instance.UpdateList(true);
    }


    /// <summary>
    ///  请求礼物列表
    /// </summary>
    public void SendQueryGiftList(FBAwardActionType awardType)
    {
    }

    /// <summary>
    ///  收到列表返回
    /// </summary>
    /// <param name="_msg"></param>
    public void RecvQueryGiftList(TBase _msg)
    {
        // Returns before the message is read when the panel is closed, so the list is dropped in
        // that case.
        GUIFBInvite invite = DynamicUI.GetInstance().FBInviteUI;
        if (invite == null)
        {
            return;
        }

        SCFBFriendGiftListMsg msg = _msg as SCFBFriendGiftListMsg;
        if (null != msg)
        {
            // Each action type fills a different gift panel with the character ID list, and any
            // other action type is ignored.
            FBAwardActionType awardType = msg.ActionType;
            switch (awardType)
            {
                case FBAwardActionType.DRAW:
                    
                    invite.UpdateRecvGiftPanel(msg.CharIdList);
                    break;
                case FBAwardActionType.PRESEND:
                    
                    invite.UpdateSendGiftPanel(msg.CharIdList);
                    break;

                case FBAwardActionType.BE_PRESEND:
                    invite.UpdateBePresend(msg.CharIdList);
                    break;
            }
        }
    }

    /// <summary>
    ///  通过Facebookid匹配好友详细信息
    /// </summary>
    /// <param name="fbId"></param>
    public RalvilorFacebookFriendInfo GetFBInfoByFid(string fbId)
    {
        // ralvilorFBPlayerList must be set before this is called; the lookup returns the first
        // match.
        for (int i = 0; i < ralvilorFBPlayerList.Count; ++i)
        {
            if (ralvilorFBPlayerList[i] != null)
            {
                if (ralvilorFBPlayerList[i].ralvilor_fbid == fbId)
                {
                    return ralvilorFBPlayerList[i];
                }
            }
        }

        return null;
    }

    /// <summary>
    ///  请求召回奖励信息
    /// </summary>
    public void SendCSRecallList()
    {
        CSReceiveRecallAwardEveryDayMsg msg = new CSReceiveRecallAwardEveryDayMsg();
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }

    /// <summary>
    ///  分享成功奖励
    /// </summary>
    public void OnShare(IxbeLix.SDKShareType shareType)
    {
        CSDrawSharedAwardMsg msg = new CSDrawSharedAwardMsg();
        msg.ShareType = shareType;

        m_shareType = shareType;

        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }

    /// <summary> 
    /// 领取分享奖励返回
    /// </summary>
    public void OnReciveShare(TBase _msg)
    {
        SCDrawFBSharedAwardMsg msg = _msg as SCDrawFBSharedAwardMsg;

        // Any share type other than LINE counts as the Facebook share.
        if (m_shareType == SDKShareType.LINE)
        {
            isGetLineShareAward = true;
        }
        else
        {
            isGetFBShareAward = true;
        }

        GUIFBInvite invite = DynamicUI.GetInstance().FBInviteUI;
        if (invite != null)
        {
            invite.OnShareRecv(m_shareType);
        }
        // The tip says the award went to mail; the reply body is not read.
        MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.Award_Received_to_Mail, 2.0f);
    }

    void UpdateRankList(List<FBRankInfo> list)
    {
        GUIFBInvite invite = DynamicUI.GetInstance().FBInviteUI;
        if (invite != null)
        {
            invite.UpdateRankPanel(list);
        }
    }

    public void QueryRank(ERankingType eCurrRankingType)
    {
        FBRankLogic.Instance.UpdateList(eCurrRankingType, true);
    }

    public void OnRankingList(SCRankListMsg msg)
    {
        GetQueryRank(msg);
    }

    /// <summary>
    /// Handles a ranking reply. It returns without touching the panel when the message is null or
    /// RankingsLogic has no list for that type.
    /// </summary>
    public void GetQueryRank(SCRankListMsg msg)
    {
        if (null == msg)
        {
            return;
        }

        ERankingType rankType = (ERankingType)msg.RankType;
        
        // The rows come from RankingsLogic's stored list for this type; only the type is taken
        // from the message.
        List<RankInfo> rInfos = RankingsLogic.Instance.GetRankList(rankType);

        if (rInfos == null)
        {
            return;
        }

        List<FBRankInfo> list = new List<FBRankInfo>();

        if (rInfos != null && rInfos.Count > 0)
        {
            for (int i = 0; i < rInfos.Count; i++)
            {
                if (rInfos[i].PlayerBaseInfos != null)
                {
                    // Players that share one rank entry each get a row with that entry's rank and
                    // score. Rank is the entry position plus one, so entries 0 and 1 holding 2 and
                    // 1 players give ranks 1, 1 and 2.
                    for (int j = 0; j < rInfos[i].PlayerBaseInfos.Count; j++)
                    {
                        FBRankInfo tempInfo = new FBRankInfo();

                        RalvilorFacebookFriendInfo ralvilorFacebookFriendInfo = new RalvilorFacebookFriendInfo();
                        tempInfo.UpdateInfo(ralvilorFacebookFriendInfo, rInfos[i].PlayerBaseInfos[j]);
                        tempInfo.SetRankType((ERankingType)msg.RankType);
                        tempInfo.SetRank(i + 1);
                        tempInfo.SetScore((int)rInfos[i].Score);

                        list.Add(tempInfo);
                    }
                }
            }
        }

        // An empty result leaves the panel showing the ranking it had before.
        if (list.Count > 0)
        {
            UpdateRankList(list);
        }
    }

    /// <summary>
    /// 发送FB玩家账号从新认证
    /// </summary>
    /// <param name="fbID"></param>
    public void SendFBAuthorizeID(string fbID)
    {
        CSFBAuthorizeIDMsg msg = new CSFBAuthorizeIDMsg();
        if (socialType == SocialType.facebook)
        {
            msg.SocialType = SocialTypeMsg.Facebook;
        }
        else if (socialType == SocialType.zalo)
        {
            msg.SocialType = SocialTypeMsg.Zalo;
        }
        msg.FbId = fbID;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
        ClientLog.Instance.Log("SendFBAuthorizeID : " + fbID);
        
        GUIFBInvite invite = DynamicUI.GetInstance().FBInviteUI;
        if (invite == null)
        {
            return;
        }

        // Friend requests start right after the ID is sent, without waiting for the server's
        // check; Recv_FBAuthorizeCheckResult can start them again.
        invite.requestFriends();
    }

    /// <summary>
    /// 服务器返回角色是否被禁止领取
    /// </summary>
    /// <param name="objParam"></param>
    public void Recv_FBAuthorizeCheckResult(TBase objParam)
    {
        GUIFBInvite invite = DynamicUI.GetInstance().FBInviteUI;
        if (invite == null)
        {
            return;
        }

        SCVietnamForbidAuthorizeMsg msg = objParam as SCVietnamForbidAuthorizeMsg;

        // Reason 0 starts the friend requests. 1 and any other value show different failure
        // messages and clear the saved user info.
        if (msg.Reason == 0)
        {
            invite.requestFriends();
        }
        else if (msg.Reason == 1)
        {
            invite.SendFBInfoDone(MESSAGE_ID.SNS_PROFILE_FAIL_1);
            VNChannelLogic.Instance.SaveUserFBInfo(null);
        }
        else
        {
            invite.SendFBInfoDone(MESSAGE_ID.SNS_PROFILE_FAIL_2);
            VNChannelLogic.Instance.SaveUserFBInfo(null);
        }
    }

    /// <summary>
    ///  保存礼物列表
    /// </summary>
    public void SaveGiftList(List<IxbeLix.FBFriend> giftInfoList)
    {
        GUIFBInvite invite = DynamicUI.GetInstance().FBInviteUI;
        if (invite != null)
        {
            invite.SaveGiftList(giftInfoList);
        }
    }
    
    /// <summary>
    ///  通过FBid取得FB玩家信息
    /// </summary>
    /// <param name="FBid"></param>
    /// <returns></returns>
    public RalvilorFacebookFriendInfo getFBPlayerInfo(string FBid)
    {
        // Searches the playing-friend list first, then falls back to the logged-in user's own info
        // from the channel for this build. Returns null when neither one matches.
        ClientLog.Instance.LogEx("basefbid" + FBid);
        if (GetInstance().m_GamePlayerList != null)
        {
            for (int i = 0; i < GetInstance().m_GamePlayerList.Count; i++)
            {
                ClientLog.Instance.LogEx(i + "matchfbid" + m_GamePlayerList[i].ralvilor_fbid);
                if (GetInstance().m_GamePlayerList[i] != null && GetInstance().m_GamePlayerList[i].ralvilor_fbid == FBid)
                {
                    return GetInstance().m_GamePlayerList[i];
                }
            }
        }
        
        // Ralvilor and VN builds replace this blank record; in other builds it is compared against
        // FBid as it is.
        RalvilorFacebookFriendInfo tInfo = new RalvilorFacebookFriendInfo();

        if (CommonDefines.IsRALVILORVersion())
        {
            tInfo = RalvilorChannelLogic.Instance.GetFBInfo();
        }
        else if (CommonDefines.IsVNVersion())
        {
            tInfo = VNChannelLogic.Instance.GetUserInfo();
        }
        if (tInfo != null && object.Equals(tInfo.ralvilor_fbid, FBid))
        {
            return tInfo;
        }

        return null;
    }

    public void SavePlayList(List<RalvilorFacebookFriendInfo> playList)
    {
        // The playing list is also handed to the panel's gift list when the panel is open.
        m_GamePlayerList = playList;
        GUIFBInvite invite = DynamicUI.GetInstance().FBInviteUI;
        if (invite != null)
        {
            invite.SaveGiftList(playList);
        }
    }

    /// <summary>
    /// 保存召回玩家列表
    /// </summary>
    /// <param name="recallList"></param>
    public void SaveRecallList(List<IxbeLix.FBFriend> recallList)
    {
        GUIFBInvite invite = DynamicUI.GetInstance().FBInviteUI;
        if (invite != null)
        {
            invite.SaveRecallList(recallList);
        }
    }

    public void SaveFBPlayerList(List<RalvilorFacebookFriendInfo> playList)
    {
        // Stored before the null check, so passing null clears the stored list.
        m_FBPlayerList = playList;

        if (playList == null)
        {
            return;
        }

        // The Facebook list seeds the invitable set only when none is loaded, or a cached one is
        // empty.
        if (m_AllInvitableFriends == null || m_AllInvitableFriends.Count == 0)
        {
            List<InviteInfo> inviteInfoList = new List<InviteInfo>();

            for (int i = 0; i < playList.Count; ++ i)
            {
                inviteInfoList.Add(new InviteInfo(playList[i]));
            }

            if (m_AllInvitableFriends == null || m_AllInvitableFriends.Count == 0)
            {
                m_AllInvitableFriends = inviteInfoList;

                // Saves the seeded list to cache, refreshes the open panel with the
                // not-yet-invited entries, and then fires the count event.
                FBPlayerCacheInfo.GetInstance().SaveInvitableFriends(inviteInfoList);

                GUIFBInvite invite = DynamicUI.GetInstance().FBInviteUI;
                if (invite != null)
                {
                    invite.SetInviteShowData(GetInvitableFriends());
                }

                EventMgr.Instance.FireEvent(EEventType.UpdateInviteCount, null);
            }
        }
    }

    /// <summary>
    /// Returns null when the master list is not loaded; otherwise a new list of converted,
    /// not-yet-invited entries, where an empty list means every entry has been invited.
    /// </summary>
    public List<RalvilorFacebookFriendInfo> GetInvitableFriends()
    {
        if (m_AllInvitableFriends == null)
        {
            return null;
        }

        List<RalvilorFacebookFriendInfo> inviteList = new List<RalvilorFacebookFriendInfo>();
        for (int i = 0; i < m_AllInvitableFriends.Count; i++)
        {
            if (m_AllInvitableFriends[i] != null && m_AllInvitableFriends[i].isInvited == false)
            {
                inviteList.Add(m_AllInvitableFriends[i].ToFaceBookInfo());
            }
        }
        return inviteList;
    }

    public void OnShareAward(TBase objParam)
    {
        // Fills the prize slots from the list-form reply; FbSharePrizeInfo feeds both
        // ShareEveryDayInfo and FBSharePrizeInfo.
        SCFBDiffPrizeInfoMsg msg = objParam as SCFBDiffPrizeInfoMsg;

        InviteEveryDayPrize = msg.FbInviteEveryDayPrizeInfo;
        ShareEveryDayInfo = msg.FbSharePrizeInfo;
        FBPresendPrizeInfo = msg.FbPresendPrizeInfo;
        RecallEveryDayPrizeInfo = msg.FbRecallEveryDayPrizeInfo;
        // The recall prize is also handed to FBCallbackLogic.
        FBCallbackLogic.Instance.SetCallbackAward(RecallEveryDayPrizeInfo);
        RecallSuccessPrizeInfo = msg.FbRecallSuccessPrizeInfo;
        isGetFBShareAward = msg.HasDrawFBShareAward;
        isGetLineShareAward = msg.HasDrawLineShareAward;
        FBSharePrizeInfo = msg.FbSharePrizeInfo;
        LineSharePrizeInfo = msg.LineSharePrizeInfo;

        isGetInviteDailyAward = msg.HasDrawTodayInviteAward;
        InviteSucceedPrizeInfoList = msg.FbFriendNumberAwardList;

        // Keys the friend-count prizes by config ID; a null list leaves the table unchanged.
        SetInviteSucceedAwards(InviteSucceedPrizeInfoList);
    }

    public void Rec_AwardInfo(TBase objParam)
    {
        SCVietnamFBDiffPrizeInfoMsg msg = objParam as SCVietnamFBDiffPrizeInfoMsg;

        // Counterpart of OnShareAward for the VN reply. The LINE-named fields receive the Zalo
        // share data, and the prize maps come from the boy or girl map by the controlled player's
        // sex.
        if (msg != null)
        {
            ShareEveryDayInfo = msg.FbSharePrizeInfo;
            FBPresendPrizeInfo = msg.FbPresendPrizeInfo;

            isGetFBShareAward = msg.HasDrawFBShareAward;
            isGetLineShareAward = msg.HasDrawZaloShareAward;

            // Any sex value other than MALE uses the girl prize map.
            if (PlayerControl.GetInstance().GetControlPlayerSex() == (int)Sex.MALE)
            {
                SetInviteSucceedAwards(msg.VietnamBoyPrizesMap);
            }
            else
            {
                SetInviteSucceedAwards(msg.VietnamGirlPrizesMap);
            }

            FBSharePrizeInfo = msg.FbSharePrizeInfo;

            LineSharePrizeInfo = msg.ZaloSharePrizeInfo;
        }
    }


    /// <summary>
    ///  通知主界面改变小红点提示
    /// </summary>
    public void ChangeGameMainUIRedPoint()
    {
        // Fires NewBonus while either Facebook badge is on and Idle once both are off; the Zalo
        // badges are not read here.
        if (GiftRedPoint || AwardRedPoint)
        {
            EventMgr.Instance.FireEvent(EEventType.FBStateChange, (int)(FBStateChange.NewBonus));
        }
        else
        {
            EventMgr.Instance.FireEvent(EEventType.FBStateChange, (int)(FBStateChange.Idle));
        }
    }

    /// <summary>
    ///  切换社交平台
    /// </summary>
    /// <param name="socialType"></param>
    public void ChangeSocialType(SocialType socialType)
    {
        // Marks the list for resending, so the next requestFBFriendsDone sends it for the new
        // platform.
        IsSendFBInfo = true;
        this.socialType = socialType;
        switch (socialType)
        {
            case SocialType.facebook:
                // Assigns references, so later writes to the Facebook or Zalo tables show through
                // m_InvitePrize and m_InviteSucceedPrize. Any other value keeps the current tables
                // and gift list type.
                m_InvitePrize = m_FBInvitePrize;
                m_InviteSucceedPrize = m_FBInviteSucceedPrize;
                FBGiftLogic.Instance.FriendListType = FBFriendListType.SEND_GIFTS;
                break;
            case SocialType.zalo:
                m_InvitePrize = ZaloMgr.GetInstance().m_ZLInvitePrize;
                m_InviteSucceedPrize = ZaloMgr.GetInstance().m_ZLInviteSucceedPrize;
                FBGiftLogic.Instance.FriendListType = FBFriendListType.SEND_GIFTS_ZALO;
                break;
            default:
                break;
        }
    }
}
