/*
 * Keeps the client's guild state in a lazily created singleton and links the network sender, the
 * guild main window and the event bus. Send_ methods fill a request message and hand it to the
 * network sender. Recv_ methods take a server message, update the cached guild info, the player's
 * own guild property, the paged member and applicant lists and the shop cache, then refresh the
 * open window and fire events. Both lists page by start index: a page at 0 rebuilds the list, and
 * a page at the expected index advances it and releases the lock that AskMoreGuildMemberList sets.
 * ClearCache resets all of this state when the player leaves the guild.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using UnityEngine;
using IxbeLix;
using Thrift.Protocol;

public class GuildLogicMain
{    
    // 公会信息查询
    public static short Init_Req_Count = 20;
    public static short Add_Req_Count = 10;
    public const int SMALL_PAGE_IN_CACHE = 5;
    /// <summary>
    /// Number of shop items per page in ParseItemInfoToPage; 14 cached items become pages of 6, 6
    /// and 2.
    /// </summary>
    public const int COUNT_PER_SMALL_PAGE = 6;
    public static string GuildRecruitParamFlag = "Guild";
    /// <summary>
    /// Real-time stamp of the last search that GetIsCanSearchGuild let through; starting at zero,
    /// the first search passes once the game has run longer than the cooldown.
    /// </summary>
    private float preSearchGuildTime = 0.0f;

    //----------------------------
    //公会成员
    //----------------------------
    public List<GuildMemInfo> GuildMemInfoList { get { return m_GuildMemInfoList; } }
    
    //----------------------------
    //我的公会
    //----------------------------
    GuildBaseInfo m_MyGuildInfo = null;

    public GuildBaseInfo MyGuildInfo
    {
        get { return m_MyGuildInfo; }
    }
    /// <summary>
    /// Reads the cached MemberCount, which the join and quit handlers also adjust locally between
    /// full info updates; zero when no guild info is cached.
    /// </summary>
    public int MyGuildMemberCount
    {
        get
        { 
            if (MyGuildInfo != null)
            {
                return MyGuildInfo.MemberCount;
            }
            return 0;
        }
    }
    /// <summary>
    /// Filled field by field from Recv_SCUpdateGuildPropertyMsg; its Degree drives
    /// GetMyGuildAuthority, IsSigned reads its HasSigned, and the leader path of
    /// Recv_SCMyGuildInfoResultMsg also writes into it.
    /// </summary>
    SCUpdateGuildPropertyMsg m_MyGuildProperty = new SCUpdateGuildPropertyMsg();
    public SCUpdateGuildPropertyMsg MyGuildProperty
    {
        get { return m_MyGuildProperty; }
    }
    /// <summary>
    /// Sign-in day count written only from the signDays field of the property message; the leader
    /// path in Recv_SCMyGuildInfoResultMsg writes m_MyGuildProperty.SignDays instead, so the two
    /// values are kept apart.
    /// </summary>
    public int SignDay = 0;

    /// <summary>
    /// Current guild-list mode. Max stands for none chosen: OnGuildListSortClick ignores a click on
    /// the mode already set, so resetting to Max lets the next real choice fire a list refresh.
    /// Search and MyApply are set by the search and my-applications paths and change how apply
    /// results and cancel clicks are handled.
    /// </summary>
    GuildSortType m_GuildQueryType = GuildSortType.Max;
    public GuildSortType GuildListQueryType
    {
        get { return m_GuildQueryType; }
    }

    /// <summary>
    /// Chooses which list the member board shows, which total GuildMemListMaxCount reports and
    /// which list AskMoreGuildMemberList pages; set by the member and applicant tab clicks and
    /// reset to members when the window opens.
    /// </summary>
    GuildMemList_ShowType m_GuildMemShowType = GuildMemList_ShowType.GuildMember;
    public GuildMemList_ShowType GuildMemShowType
    {
        get { return m_GuildMemShowType; }
    }


    /// <summary>
    /// Stays null when no GameObject exists at the path Init looks up.
    /// </summary>
    ClientDataLoader m_ClientLoader = null;
    DynamicUI m_DynamicUI = null;
    
    private static GuildLogicMain s_Instance = null;
    /// <summary>
    /// The first access builds the object and runs Init, so the avatar-show event handler is
    /// registered only once something has touched Instance.
    /// </summary>
    public static GuildLogicMain Instance
    {
        get
        {
            if (s_Instance == null)
            {
                s_Instance = new GuildLogicMain();
                s_Instance.Init();
            }
            return s_Instance;
        }
    }

    /// <summary>
    /// Private, so objects come only from the Instance getter.
    /// </summary>
    private GuildLogicMain()
    {
    }

    /// <summary>
    /// Removes the event handler that Init registered, when the object is finalized.
    /// </summary>
    ~GuildLogicMain()
    {
        EventMgr.Instance.UnRegisterEvent(EEventType.Friend_UpdatePlayerAvatarShow, OnUpdatePlayerAvatarShow);
    }


    /// <summary>
    /// True when either guild info is cached or the player's GuildId is nonzero, so it can already
    /// read true from the player's GuildId before any guild info has arrived; false when there is
    /// no controlled player.
    /// </summary>
    public bool isInGuild
    {
        get
        {
            if (null == PlayerControl.GetInstance().ControlPlayer)
            {
                return false;
            }

            return m_MyGuildInfo != null || 0 != PlayerControl.GetInstance().ControlPlayer.GuildId;
        }
    }

    #region ConfigDto
    /// <summary>
    /// Shop refresh cost from the new guild config, or 0 when that config cannot be loaded.
    /// </summary>
    public int GetShopRefreshCost()
    {
        if (newGuildCfg == null)
            return 0;
        return newGuildCfg.GuildShopRefresh;
    }
    #endregion 

    /// <summary>
    /// Reads the cached guild name, or an empty string when no guild info is cached.
    /// </summary>
    public string GuildName {
        get
        {
            if (null == m_MyGuildInfo)
            {
                return string.Empty;
            }
            return m_MyGuildInfo.GuildName;
        }

        // Writes both the cached guild info and the controlled player, so both carry the same name
        // after a rename; each side is skipped on its own when missing.
        set
        {
            if (null != m_MyGuildInfo)
            {
                m_MyGuildInfo.GuildName = value;
            }

            if (null != PlayerControl.GetInstance().ControlPlayer)
            {
                PlayerControl.GetInstance().ControlPlayer.GuildName = value; 
            }    
        }
    }

    /// <summary>
    /// Needs MyGuildInfo to be set; unlike MyGuildMemberCount it has no fallback value.
    /// </summary>
    public int GuildLevel
    {
        get { return m_MyGuildInfo.Level; }
    }

    /// <summary>
    /// Finds the data loader component, caches the DynamicUI singleton and subscribes
    /// OnUpdatePlayerAvatarShow; called once, from the Instance getter.
    /// </summary>
    private void Init()
    {
        //----------------------------
        //获取数据加载类
        //----------------------------
        GameObject null_obj = GameObject.Find("/CommonScript/GameLogic");
        if (null != null_obj)
            m_ClientLoader = null_obj.GetComponent<ClientDataLoader>();
        m_DynamicUI = DynamicUI.GetInstance();
        EventMgr.Instance.RegisterEvent(EEventType.Friend_UpdatePlayerAvatarShow, OnUpdatePlayerAvatarShow);
    }

    /// <summary>
    /// Uses the guild's own icon when one is set and non-empty, otherwise the default icon from
    /// DataLoader, which is also the result when no guild info is cached.
    /// </summary>
    public string GetGuildIcon()
    {
        if(m_MyGuildInfo != null && !string.IsNullOrEmpty(m_MyGuildInfo.GuildIcon))
        {
            return m_MyGuildInfo.GuildIcon;
        }
        return DataLoader.GetInstance().GetGuildDefaultIcon();
    }

    //send methods


    /// <summary> 请求公会列表 </summary>
    public void Send_CSQueryGuildListMsg(int nStartIndex, short nCount, GuildSortType type)
    {
    }

    public void Send_CSMyApplyGuildListMsg()
    {
        CSMyApplyGuildListMsg msg = new CSMyApplyGuildListMsg();
        // Only builds and queues the request; nothing changes locally.
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }

    public void Send_CSQueryMyGuildInfoMsg()
    {
        // Also sent from Recv_SCGuildMemberJoinMsg when the player is the one joining, and right
        // after a leadership transfer request.
        CSQueryMyGuildInfoMsg msg = new CSQueryMyGuildInfoMsg();
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }

    /// <summary>
    /// Requests nCount applicants from nStartIndex; OnGuildApplyListClick asks for 0 and 20,
    /// AskMoreGuildMemberList for the stored next index and 10. The pages are merged by
    /// Recv_SCApplyListResultMsg.
    /// </summary>
    public void Send_CSQueryApplyListMsg(int nStartIndex, short nCount)
    {
        CSQueryApplyListMsg msg = new CSQueryApplyListMsg();
        msg.StartIndex = nStartIndex;
        msg.Count = nCount;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }

    /// <summary>
    /// OnAgreeJoinGuildClick removes the applicant from the local list before calling this, so the
    /// row disappears without waiting for the server.
    /// </summary>
    public void Send_CSAllowJoinGuildMsg(long nCharId)
    {
        CSAllowJoinGuildMsg msg = new CSAllowJoinGuildMsg();
        msg.AllowCharId = nCharId;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }

    public void Send_CSModifyGuildNoticeMsg(string szNotice)
    {
        CSModifyNoticeMsg msg = new CSModifyNoticeMsg();
        msg.NoticeBoard = szNotice;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }

    /// <summary>
    /// Uses the same modify message type as Send_CSModifyGuildNoticeMsg, filling HeadIcon in place
    /// of NoticeBoard; OnUploadGuildIconCallBack calls it with the uploaded server file name.
    /// </summary>
    public void Send_CSModifyGuildIconMsg( string szIcon )
    {
        CSModifyNoticeMsg msg = new CSModifyNoticeMsg();
        msg.HeadIcon = szIcon;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }


    /// <summary> 公会会长转让 </summary>
    public void Send_CSTransferDegreeMsg(long nCharId)
    {
        // Sends the transfer and right after it a request for my guild info, both queued in this
        // order; the leader change itself is applied by Recv_SCGuildTransferLeaderMsg.
        CSTransferDegreeMsg msg = new CSTransferDegreeMsg();
        msg.TransferCharId = nCharId;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
        Send_CSQueryMyGuildInfoMsg();
    }

    /// <summary> 公会会长踢人 </summary>
    public void Send_CSGuildKickPlayerMsg(long nCharId)
    {
        // The confirmed target comes from OnSureKickMember; the member leaves the local list only
        // when Recv_SCGuildMemberQuitMsg names them.
        CSGuildKickPlayerMsg msg = new CSGuildKickPlayerMsg();
        msg.KickCharId = nCharId;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }

    /// <summary> 玩家申请加入公会 </summary>
    public void Send_CSAddApplyListMsg(long nGuildId)
    {
        // OnApplyJoinClick checks that the guild is not full before calling this;
        // Recv_SCApplyGuildResultMsg marks the guild row as applied.
        CSAddApplyListMsg msg = new CSAddApplyListMsg();
        msg.GuildId = nGuildId;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }

    /// <summary> 玩家退出公会 </summary>
    public void Send_CSQuitGuildMsg()
    {
        // Nothing local changes here; Recv_SCGuildMemberQuitMsg clears the guild state when it
        // names the player.
        CSQuitGuildMsg msg = new CSQuitGuildMsg();
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }


    /// <summary> 玩家创建公会请求 </summary>
    public void Send_CSGuildCreateMsg(string szGuildName, string szNotice)
    {
        // Name and notice go out as given; this method does no checks on them.
        CSGuildCreateMsg msg = new CSGuildCreateMsg();
        msg.GuildName = szGuildName;
        msg.NoticeBoard = szNotice;


        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }


    /// <summary> 玩家删除申请 </summary>
    public void Send_CSGuildRemoveApplyMsg(long nGuildId)
    {
        CSGuildRemoveApplyMsg msg = new CSGuildRemoveApplyMsg();
        msg.GuildId = nGuildId;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }

    /// <summary> 玩家会长删除申请 </summary>
    public void Send_CSGuildReuseApplyMsg(long nCharId)
    {
        // Declines an applicant by character id; OnDisAgreeJoinGuildClick removes the row locally
        // first.
        CSGuildReuseApplyMsg msg = new CSGuildReuseApplyMsg();
        msg.CharId = nCharId;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);

    }


    /// <summary> 玩家同意加入公会 </summary>
    public void Send_CSAgreeJoinGuildMsg(long nGuildId, byte bAgree)
    {
        // bAgree is passed through unchanged as the message's AgreeType byte.
        CSAgreeJoinGuildMsg msg = new CSAgreeJoinGuildMsg();
        msg.GuildId = nGuildId;
        msg.AgreeType = bAgree;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }


    /// <summary> 邀请玩家加入公会</summary>
    public void Send_CSInviteJoinGuildMsg(long nCharId)
    {
        CSInviteJoinGuildMsg msg = new CSInviteJoinGuildMsg();
        msg.CharId = nCharId;
        // Marks the invitee as a stranger when ChatContactInfoMgr does not report them as a social
        // contact.
        msg.IsStranger = !ChatContactInfoMgr.Instance.IsSocial(nCharId, 0L);
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }


    /// <summary> 公会签到</summary>
    public void Send_CSGuildSignInMsg()
    {
        // Sent from OnSigninClick; nothing local changes here.
        CSGuildSignInMsg msg = new CSGuildSignInMsg();
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }

    /// <summary> 公会资金捐赠</summary>
    public void Send_CSGuildDonateMsg(int gold, int bindDiamond)
    {
        // A donation with both amounts zero sends nothing.
        if (gold == 0 && bindDiamond == 0)
            return;
        CSGuildDonateMsg msg = new CSGuildDonateMsg();
        msg.Gold = gold;
        msg.BindDiamond = bindDiamond;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }

    /// <summary>
    /// Checks the cooldown and, when it has passed, stores now as the new stamp, so a successful
    /// call uses up the cooldown. With a 5-second cooldown and the last search at 100.0 s, a call
    /// at 103.0 returns false and keeps the stamp; a call at 105.2 returns true and stores 105.2.
    /// </summary>
    public bool GetIsCanSearchGuild()
    {
        if (Time.realtimeSinceStartup - preSearchGuildTime < GetSearchCoolDown())
            return false;
        preSearchGuildTime = Time.realtimeSinceStartup;

        return true;
    }

    /// <summary>
    /// Cooldown in seconds from config, or pDefault when the config is missing.
    /// </summary>
    public int GetSearchCoolDown(int pDefault = 5)
    {
        if (newGuildCfg == null)
            return pDefault;
        return newGuildCfg.GuildSearchCooldown;
    }

    /// <summary>
    /// An empty name sends nothing; the stored list mode becomes Search before the request goes
    /// out.
    /// </summary>
    public void Send_CSSearchGuildListMsg( string guildName )
    {
        if (string.IsNullOrEmpty(guildName))
            return;
        m_GuildQueryType = GuildSortType.Search;
        CSSearchGuildListMsg msg = new CSSearchGuildListMsg();
        msg.GuildName = guildName;

        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }

    public void Send_CSGuildWorldInviteMsg()
    {
        // Sent only after the recruit dialog is confirmed in OnSureInviteLaba.
        CSGuildWorldInviteMsg msg = new CSGuildWorldInviteMsg();
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }

    /// <summary>
    /// Resets every per-guild cache for a player who leaves the guild but stays in the game: player
    /// guild id and name, list mode, flags, guild info and property, member and applicant lists
    /// with their paging, selection and shop cache. The caches are reset before the window refresh
    /// below, so that refresh sees the empty state.
    /// </summary>
    public void ClearCache()
    {
        //玩家未离开游戏仓库，但是退出工会
        if (null != PlayerControl.GetInstance().ControlPlayer)
        {
            PlayerControl.GetInstance().ControlPlayer.GuildId = 0;
            PlayerControl.GetInstance().ControlPlayer.GuildName = string.Empty;
        }
        m_GuildQueryType = GuildSortType.Max;
        m_MyFlags = null;
        m_MyGuildInfo = null;
        m_MyGuildProperty = new SCUpdateGuildPropertyMsg();
        m_GuildMemInfoList = new List<GuildMemInfo>();
        m_nGuildMemListStartIndex = 0;
        m_nGuildMemListMaxCount = 0;
        m_bAskMoreGuildMemberList = false;
        m_ApplyInfoList = new List<GuildMemInfo>();

        m_nApplyListStartIndex = 0;
        m_nApplyListMaxCount = 0;
        m_bAskMoreApplyList = false;

        m_selectMemCharId = 0;
        // Clearing the shop dictionary and list together and zeroing the version makes the next
        // Send_CSGuilShopInfo send version 0.
        m_shopItemInfoCacheDic.Clear();
        m_shopInfosCacheList.Clear();
        m_shopDataVer = 0;
        //重置公会任务
        Sington<GuildTaskManager>.Instance.ClearCache();
        

        // When the guild window is shown, replays the leave branch of Recv_SCMyGuildInfoResultMsg
        // with a null message, which switches the window to the guild list and fires the dissolve
        // event.
        if (null != m_DynamicUI && null != m_DynamicUI.GuildMainUI )
        {
            if (m_DynamicUI.GuildMainUI.IsShow())
            {
                Recv_SCMyGuildInfoResultMsg(null);
            }
        }
        // Drops the cached guild chat of the guild just left.
        ChatOffLineCaching.GetInstance().ClearGuildMsgAndBuff();
    }

    /// <summary>
    /// Looks up the authority row for the player's current degree; callers treat null as having no
    /// rights.
    /// </summary>
    public GuildAuthority GetMyGuildAuthority()
    {
        if (null != m_MyGuildProperty)
        {
            return DataLoader.GetInstance().GetGuildAuthority(m_MyGuildProperty.Degree);
        }
        return null;
    }

    public bool IsSigned()
    {
        if( null == m_MyGuildProperty)
        {
            return false;
        }
        return m_MyGuildProperty.HasSigned;
    }

    /// <summary>
    /// Changes only the stored degree; callers redraw the leader buttons themselves where needed.
    /// </summary>
    public void SetMyGuldAuthority(GuildDegree pValue)
    {
        if (null != m_MyGuildProperty)
        {
            m_MyGuildProperty.Degree = pValue;
            
        }
    }

    /// <summary>
    /// Server-reported total for whichever list the member board shows; 0 for any other show type.
    /// </summary>
    public int GuildMemListMaxCount {
        get
        {
            if (m_GuildMemShowType == GuildMemList_ShowType.GuildMember)
            {
                return m_nGuildMemListMaxCount;
            }
            else if (m_GuildMemShowType == GuildMemList_ShowType.ApplyList)
            {
                return m_nApplyListMaxCount;
            }
            return 0;
        }
    }

    /// <summary>
    /// Counts assistants among the loaded members and compares against AdminLimit for the guild
    /// level. With a limit of 2 and one assistant it returns true, with two it returns false; when
    /// the level has no config row the limit stays 0 and it returns false. Only loaded pages are
    /// counted.
    /// </summary>
    public bool canAppointDeputy()
    {
        if (null == m_MyGuildInfo)
        {
            return false;
        }
        if (null == m_GuildMemInfoList)
        {
            return false;
        }
        int currentDeputyCount = 0;
        int maxCount = 0;
        GuildExp cfg = DataLoader.GetInstance().GetGuildExp(m_MyGuildInfo.Level);
        if (null != cfg)
        {
            maxCount = cfg.AdminLimit;
        }
        for (int i = 0, len = m_GuildMemInfoList.Count; i < len; ++i)
        {
            GuildMemInfo mem = m_GuildMemInfoList[i];
            if (null == mem)
            {
                continue;
            }
            if (GuildDegree.DegreeAssistance == mem.Degree)
            {
                ++currentDeputyCount;
            }
        }
        return currentDeputyCount < maxCount;
    }

    //recv methods
    public void Recv_SCMyGuildInfoResultMsg(TBase _msg)
    {
        // A null message is valid here: ClearCache calls with null to run the leave branch. A
        // message of another type makes the cast throw.
        SCMyGuildInfoResultMsg rspMsg = (SCMyGuildInfoResultMsg)_msg;
        GUIGuildMain ui = DynamicUI.GetInstance().GuildMainUI;

        //----------------------------
        //如果仅更新我的工会信息（非加入或退出公会）
        //----------------------------
        if (null != rspMsg && null != rspMsg.MyGuildInfo && 0 != rspMsg.MyGuildInfo.GuildId)
        {
            m_MyGuildInfo = rspMsg.MyGuildInfo;
            // Needs a controlled player; this branch reads it without a null check.
            long lCharId = PlayerControl.GetInstance().ControlPlayer.CharId;

            // When the player is the leader, donate value and sign-in days come from the leader
            // record inside the guild info and the degree is set to leader here; other members get
            // these through Recv_SCUpdateGuildPropertyMsg.
            if (null != m_MyGuildInfo.LeaderInfo && null != m_MyGuildInfo.LeaderInfo.PlayBaseInfo && null != m_MyGuildProperty && lCharId == m_MyGuildInfo.LeaderInfo.PlayBaseInfo.CharId)
            {
                m_MyGuildProperty.DonateValue = m_MyGuildInfo.LeaderInfo.DonateValue;
                m_MyGuildProperty.SignDays = m_MyGuildInfo.LeaderInfo.SignInDays;
                SetMyGuldAuthority(GuildDegree.DegreeLeader);
            }

            // Keeps the player's guild name and id in step with the cached info.
            PlayerControl.GetInstance().ControlPlayer.GuildName = m_MyGuildInfo.GuildName;
            PlayerControl.GetInstance().ControlPlayer.GuildId = m_MyGuildInfo.GuildId;

            // Refreshes the open window: my-guild button, leader buttons, detail board, left and
            // middle boards, sign-in button and guild money.
            if (null != ui)
            {
                ui.ShowMyGuildBtn(true);
                ui.UpdateLeaderBtns();
                //----------------------------
                //刷新dialog状态
                //----------------------------
                ui.ShowGuildDetailBoard();
                ui.SetGuildLeftBoard(m_MyGuildInfo);
                ui.RefreshSigninBtn();
                ui.SetGuildMiddleBoard(m_MyGuildInfo);
                ui.updateGuildMoeny();
            }
        }
        //----------------------------
        //退出解散公会
        //----------------------------
        else
        {
            // 玩家退出或者解散工会
            m_MyGuildInfo = null;
            // A fresh property object, not null, keeps the property readers working after leaving.
            m_MyGuildProperty = new SCUpdateGuildPropertyMsg();

            // Needs a controlled player, like the branch above.
            PlayerControl.GetInstance().ControlPlayer.GuildName = string.Empty;
            PlayerControl.GetInstance().ControlPlayer.GuildId = 0;

            if (ui != null)
            {
                // With the window open it switches to the guild list, asks the list to reload and
                // hides the my-guild button.
                ui.ShowGuildListBoard(true);
                EventMgr.Instance.FireEvent(EEventType.Guild_RefreshGuildList, true);
                ui.ShowMyGuildBtn(false);
            }
            // Fired whether or not the window is open.
            EventMgr.Instance.FireEvent(EEventType.Guild_Dissolve, null);
            if (ui != null)
                ui.UpdateLeaderBtns();

            // Switches the list mode to guild level; if that mode is already set,
            // OnGuildListSortClick returns without firing another refresh.
            OnGuildListSortClick(GuildSortType.GuildLevel);
        }
    }

    #region GuildMainUI 操作 关于工会成员列表的操作

    /// <summary>
    /// Static, so callers without the instance can page a guild's members. The count is cast to
    /// short, so it must stay within short range. Pages are merged by Recv_SCGuildMemListResultMsg.
    /// </summary>
    public static void Send_CSQueryGuildMemListMsg(long guildId, int count, int startIndex = 0)
    {
        CSQueryGuildMemListMsg reqMsg = new CSQueryGuildMemListMsg();
        reqMsg.GuildId = guildId;
        reqMsg.StartIndex = startIndex;
        reqMsg.Count = (short)count;

        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(reqMsg);
    }

    /// <summary>
    /// Members loaded so far, pages merged by character id; an entry is replaced in place when an
    /// update for the same id arrives.
    /// </summary>
    List<GuildMemInfo> m_GuildMemInfoList = new List<GuildMemInfo>();

    /// <summary>
    /// Number of loaded entries, online or not; before all pages arrive this can be below the
    /// server total.
    /// </summary>
    public int GetMyGrildAllMenberCount()
    {
        if (null == m_GuildMemInfoList)
            return 0;

        return m_GuildMemInfoList.Count;
    }

    /// <summary>
    /// Counts only online members among the loaded entries, skipping null slots.
    /// </summary>
    public int getMyGuildMemberCount()
    {
        if (null == m_GuildMemInfoList)
        {
            return 0;
        }
        int count = 0;
        GuildMemInfo pInfo = null;
        for (int i = 0, len = m_GuildMemInfoList.Count; i < len; ++i)
        {
            pInfo = m_GuildMemInfoList[i];
            if (null == pInfo)
            {
                continue;
            }
            if (!pInfo.Online)
            {
                continue;
            }
            ++count;
        }
        return count;
    }

    /// <summary>
    /// Paging state for the member list: the next start index to request, the server's total and a
    /// lock that blocks a second AskMoreGuildMemberList request until a page starting at the
    /// expected index arrives.
    /// </summary>
    int m_nGuildMemListStartIndex = 0;
    int m_nGuildMemListMaxCount = 0;
    bool m_bAskMoreGuildMemberList = false;

    /// <summary>
    /// Acts on the member picked in OnGuildMemberItemClick; with no pick (id 0 or below) nothing is
    /// sent.
    /// </summary>
    public void Send_CSReqAppointGuildDeputy()
    {
        if (m_selectMemCharId <= 0)
        {
            return;
        }
        CSReqAppointGuildDeputy reqMsg = new CSReqAppointGuildDeputy();
        reqMsg.CharId = m_selectMemCharId;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(reqMsg);
    }

    public void Send_CSReqCancleGuildDeputy()
    {
        if (m_selectMemCharId <= 0)
        {
            return;
        }
        // Same guard as the appoint request; only the message type differs.
        CSReqCancleGuildDeputy reqMsg = new CSReqCancleGuildDeputy();
        reqMsg.CharId = m_selectMemCharId;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(reqMsg);
    }

    /// <summary>
    /// Server push of the player's own guild id, name and degree; it writes the player fields as
    /// given, and opens the guild task tips only when ValidTaskSn is present in the message.
    /// </summary>
    public void Recv_SC_UPDATE_PLAYER_GUILD_INFO(TBase _msg)
    {
        SCUpdatePlayerGuildInfo rspMsg = (SCUpdatePlayerGuildInfo)_msg;
        if (null == rspMsg)
        {
            return;
        }
        if (null == PlayerControl.GetInstance().ControlPlayer)
        {
            return;
        }
        PlayerControl.GetInstance().ControlPlayer.GuildId = rspMsg.GuildId;
        PlayerControl.GetInstance().ControlPlayer.GuildName = rspMsg.GuildName;
        SetMyGuldAuthority((GuildDegree)rspMsg.GuildDegree);
        if (rspMsg.__isset.validTaskSn)
        {
            Sington<GuildTaskManager>.Instance.OpenGuildTaskTips(rspMsg.ValidTaskSn);
        }
    }

    /// <summary>
    /// Drops the whole message, the player's own degree included, when the guild window or the
    /// property object is missing.
    /// </summary>
    public void Recv_SCUpdateGuildDegree(TBase _msg)
    {
        SCUpdateGuildDegree rspMsg = (SCUpdateGuildDegree)_msg;
        if (null == m_DynamicUI || null == m_DynamicUI.GuildMainUI || null == m_MyGuildProperty)
        {
            return;
        }
        Sington<GuildTaskManager>.Instance.ResetMainVersion();
        // The player's own degree changes only when the message names the controlled player.
        if (rspMsg.CharId == PlayerControl.GetInstance().GetControlPlayerCharId())
        {
            SetMyGuldAuthority(rspMsg.Degree);
        }
        // The deputy result event fires only when the player's own authority can appoint; its
        // payload is true only for a new assistant degree while the member tab is shown, so a
        // demotion sends false.
        bool isDeputy = rspMsg.Degree == IxbeLix.GuildDegree.DegreeAssistance;
        GuildAuthority guildAuthority = Instance.GetMyGuildAuthority();
        if (null != guildAuthority && guildAuthority.Appoint)
        {
            EventMgr.Instance.FireEvent(EEventType.Guild_UpdateDeputyResult, isDeputy && Instance.GuildMemShowType == GuildMemList_ShowType.GuildMember);
        }
        GuildMemInfo pInfo = null;
        // Updates the first loaded member with that id and its window row; a member not yet loaded
        // stays unchanged.
        for (int i = 0; i < m_GuildMemInfoList.Count;i++)
        {
            pInfo = m_GuildMemInfoList[i];
            if (null != pInfo && pInfo.PlayBaseInfo.CharId == rspMsg.CharId)
            {
                pInfo.Degree = rspMsg.Degree;
                m_DynamicUI.GuildMainUI.SetGuildMemDegree(rspMsg.CharId, rspMsg.Degree);
                break;
            }
        }
        // Redraws the leader buttons after the player's own degree changed.
        if (rspMsg.CharId == PlayerControl.GetInstance().GetControlPlayerCharId())
        {
            Instance.m_DynamicUI.GuildMainUI.UpdateLeaderBtns();
        }
    }

    /// <summary>
    /// Merges one page of members. Example: the stored next index is 20 and a page with StartIndex
    /// 20, 10 entries and TotalCount 35 arrives; the index moves to 30, the total becomes 35 and
    /// the ask-more lock is released. A page at any other start index is merged without moving the
    /// index or releasing the lock.
    /// </summary>
    public void Recv_SCGuildMemListResultMsg(TBase _msg)
    {
        SCGuildMemListResultMsg rspMsg = (SCGuildMemListResultMsg)_msg;
        if (null == rspMsg || null == rspMsg.MemList)
        {
            return;
        }

        // A page starting at 0 means a fresh list: paging, the list and the window rows are reset
        // first, and the dissolve event is fired.
        if (rspMsg.StartIndex == 0)
        {
            m_nGuildMemListStartIndex = 0;
            m_nGuildMemListMaxCount = 0;

            m_GuildMemInfoList.Clear();

            EventMgr.Instance.FireEvent(EEventType.Guild_Dissolve, null);
            if (null != m_DynamicUI && null != m_DynamicUI.GuildMainUI && m_DynamicUI.GuildMainUI.ShowGuildType == GuildUIShowType.GuildMemList)
            {
                m_DynamicUI.GuildMainUI.ClearGuildMemList();
            }
        }
        // After the reset above, a page at 0 matches the zeroed index, so it takes the second
        // branch and sets the paging values.
        if (m_nGuildMemListStartIndex != rspMsg.StartIndex)
        {
            RefreshGuildMemInfo(rspMsg.MemList);
        }
        else
        {
            m_bAskMoreGuildMemberList = false;
            m_nGuildMemListStartIndex = rspMsg.StartIndex + rspMsg.MemList.Count;
            m_nGuildMemListMaxCount = rspMsg.TotalCount;
            RefreshGuildMemInfo(rspMsg.MemList);
        }
        // The whole message is passed on to listeners.
        EventMgr.Instance.FireEvent(EEventType.Invite_GuildDataBack, rspMsg);
    }

    /// <summary>
    /// Paging state for the applicant list, used like the member paging fields.
    /// </summary>
    List<GuildMemInfo> m_ApplyInfoList = new List<GuildMemInfo>();
    int m_nApplyListStartIndex = 0;
    int m_nApplyListMaxCount = 0;
    bool m_bAskMoreApplyList = false;

    public void Recv_SCApplyListResultMsg(TBase _msg)
    {
        SCApplyListResultMsg rspMsg = (SCApplyListResultMsg)_msg;
        if (null == rspMsg) return;

        // An applicant page at 0 resets paging, the list and the window rows, like the member
        // list.
        if (rspMsg.StartIndex == 0)
        {
            m_nApplyListStartIndex = 0;
            m_nApplyListMaxCount = 0;
            m_ApplyInfoList.Clear();
            if (null != m_DynamicUI && null != m_DynamicUI.GuildMainUI && m_DynamicUI.GuildMainUI.ShowGuildType == GuildUIShowType.GuildMemList)
            {
                m_DynamicUI.GuildMainUI.ClearGuildMemList();
            }
        }

        // A missing list is treated as empty so the count and AddRange below work.
        if (null == rspMsg.MemList)
        {
            rspMsg.MemList = new List<GuildMemInfo>();
        }

        // A page at an unexpected index is merged: each applicant replaces every loaded entry with
        // the same character id and refreshes its row when the applicant tab is shown; an
        // applicant that matched none, including one without base info, is appended.
        if (m_nApplyListStartIndex != rspMsg.StartIndex)
        {
            foreach (GuildMemInfo item in rspMsg.MemList)
            {
                bool has = false;
                for (int i = 0; i < m_ApplyInfoList.Count; i++)
                {
                    GuildMemInfo info = m_ApplyInfoList[i];
                    if(info != null)
                    {
                        if (item != null && item.PlayBaseInfo != null && info.PlayBaseInfo != null &&
                           item.PlayBaseInfo.CharId == info.PlayBaseInfo.CharId)
                        {
                            m_ApplyInfoList[i] = item;
                            if (null != m_DynamicUI && null != m_DynamicUI.GuildMainUI && m_DynamicUI.GuildMainUI.ShowGuildType == GuildUIShowType.GuildMemList && m_GuildMemShowType == GuildMemList_ShowType.ApplyList)
                            {
                                m_DynamicUI.GuildMainUI.ResetGuildMemListInfo(item);
                            }
                            has = true;
                        }
                    }
                   
                }
                if (!has)
                {
                    m_ApplyInfoList.Add(item);
                    continue;
                }
            }
            UpdateGuildMemList(true);
        }
        else
        {
            // The expected page is appended as it is, without checking for ids already loaded, and
            // the next index and total are taken from it.
            m_bAskMoreApplyList = false;

            m_nApplyListStartIndex = rspMsg.StartIndex + rspMsg.MemList.Count;
            m_nApplyListMaxCount = rspMsg.TotalCount;
            m_ApplyInfoList.AddRange(rspMsg.MemList);
            UpdateGuildMemList(true);
        }
        // Loading the applicant list hides the applicant tip.
        EventMgr.Instance.FireEvent(EEventType.GuildApplyTipsVisible, false);
    }

    public void Recv_SCGuildMemberJoinMsg(TBase _msg)
    {
        SCGuildMemberJoinMsg rspMsg = (SCGuildMemberJoinMsg)_msg;

        if (null != rspMsg && null != rspMsg.MemInfo && null != rspMsg.MemInfo.PlayBaseInfo)
        {
            // For someone else the cached count goes up by one but not past LimitCount: with a
            // limit of 50 and 50 members the count stays 50. For the player, the full guild info
            // is requested instead.
            if (null != m_MyGuildInfo && rspMsg.MemInfo.PlayBaseInfo.CharId != PlayerControl.GetInstance().GetControlPlayerCharId())
            {
                ++m_MyGuildInfo.MemberCount;
                if (m_MyGuildInfo.MemberCount > m_MyGuildInfo.LimitCount)
                {
                    m_MyGuildInfo.MemberCount = m_MyGuildInfo.LimitCount;
                }   
            }
            else if ( rspMsg.MemInfo.PlayBaseInfo.CharId == PlayerControl.GetInstance().GetControlPlayerCharId() )
            {
                Send_CSQueryMyGuildInfoMsg();
            }

            // The joiner is merged into the member list even when no guild info is cached, and a
            // tip then names them.
            RefreshGuildMemInfo(rspMsg.MemInfo);

            MessageTxt msgTxt = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxtData(MESSAGE_ID.Guild_MEMBER_JOIN);
            if (null != msgTxt)
            {
                string tips = msgTxt.SzMessage;
                if (!string.IsNullOrEmpty(tips))
                {
                    tips = StringFormat.Format(tips, rspMsg.MemInfo.PlayBaseInfo.Name);
                    MessageBox.Instance.CreateTipBox(tips, msgTxt);
                }
            }
        }
    }

    public void Recv_SCGuildMemberQuitMsg(TBase _msg)
    {
        SCGuildMemberQuitMsg rspMsg = (SCGuildMemberQuitMsg)_msg;
        if (null == rspMsg)
        {
            return;
        }

        // The member leaves the loaded list first, then the cached count goes down by one.
        RemoveFromGuildMemList(rspMsg.CharId);

        if (null != m_MyGuildInfo)
        {
            --m_MyGuildInfo.MemberCount;
        }

        // When the player is the one who left, the business card loses its guild, ClearCache
        // resets all guild state and the task tips close.
        if (rspMsg.CharId == PlayerControl.GetInstance().GetControlPlayerCharId())
        {
            BusinessCardInfo card = PlayerControl.GetInstance().GetSelfBusinessCardInfo();
            card.GuildId = 0;
            card.GuildName = string.Empty;
            ClearCache();
            EventMgr.Instance.FireEvent(EEventType.Guild_UpdateGuildId, null);
            Sington<GuildTaskManager>.Instance.CloseGuildTaskTips();
        }
        // Fired for every departure, including the player's own.
        EventMgr.Instance.FireEvent(EEventType.Guild_DelMem, rspMsg.CharId);
    }

    public void Recv_SCApplyGuildResultMsg(TBase _msg)
    {
        SCApplyGuildResultMsg rspMsg = (SCApplyGuildResultMsg)_msg;
        // Marks the guild row as applied (flag 1) and shows a tip, but only when the guild list
        // board is shown and the list is not in my-applications mode.
        if (null != rspMsg && m_GuildQueryType != GuildSortType.MyApply && null != m_DynamicUI && null != m_DynamicUI.GuildMainUI && m_DynamicUI.GuildMainUI.ShowGuildType == GuildUIShowType.GuildList)
        {
            m_DynamicUI.GuildMainUI.SetGuildListInfoFlag(rspMsg.GuildId, 1);
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.APPLY_GUILD_SUCCEED, 2f);
        }

    }

    public void Recv_SCGuildTransferLeaderMsg(TBase _msg)
    {
        SCGuildTransferLeaderMsg rspMsg = (SCGuildTransferLeaderMsg)_msg;
        if (null == rspMsg)
        {
            return;
        }

        // The player's own degree is lowered or raised when they are either side of the transfer.
        if (null != m_MyGuildProperty)
        {
            if (rspMsg.SourceCharId == PlayerControl.GetInstance().GetControlPlayerCharId())
            {
                SetMyGuldAuthority(GuildDegree.DegreeMember);
            }
            if (rspMsg.TargetCharId == PlayerControl.GetInstance().GetControlPlayerCharId())
            {
                SetMyGuldAuthority(GuildDegree.DegreeLeader);
            }
        }
        if (null != m_MyGuildInfo)
        {
            if ( null != m_MyGuildInfo.LeaderInfo && null != m_MyGuildInfo.LeaderInfo.PlayBaseInfo)
            {
                // The cached leader id is overwritten first, and later replaced by the whole
                // member entry if the new leader is loaded.
                m_MyGuildInfo.LeaderInfo.PlayBaseInfo.CharId = rspMsg.TargetCharId;
            }
        }

        GuildMemInfo currentLeader = null;
        GuildMemInfo newLeader = null;
        if (null != m_GuildMemInfoList)
        {
            // Loaded old and new leaders get member and leader degrees and are re-merged so their
            // rows refresh; a tip names the new leader.
            for (int i = 0; i < m_GuildMemInfoList.Count; ++i)
            {
                GuildMemInfo pInfo = m_GuildMemInfoList[i];
                if (null != pInfo )
                {
                    if (pInfo.PlayBaseInfo == null)
                        continue;

                    if (pInfo.PlayBaseInfo.CharId == rspMsg.SourceCharId)
                    {
                        currentLeader = pInfo;
                        currentLeader.Degree = GuildDegree.DegreeMember;
                        RefreshGuildMemInfo(currentLeader);
                    }
                    if (pInfo.PlayBaseInfo.CharId == rspMsg.TargetCharId)
                    {
                        newLeader = pInfo;
                        newLeader.Degree = GuildDegree.DegreeLeader;
                        RefreshGuildMemInfo(newLeader);
                        MessageTxt msg = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxtData(MESSAGE_ID.GUILD_TRANSFER);

                        if (null != m_MyGuildInfo)
                        {
                            m_MyGuildInfo.LeaderInfo = newLeader;
                        }

                        if (null != msg && null != newLeader && null != newLeader.PlayBaseInfo)
                        {
                            string strMsg = msg.SzMessage;
                            if (!string.IsNullOrEmpty(strMsg))
                            {
                                strMsg = StringFormat.Format(strMsg, newLeader.PlayBaseInfo.Name);
                                MessageBox.Instance.CreateTipBox(strMsg, msg);
                            }
                        }

                    }   
                    
                }
            }
        }

        // Refreshes leader info, leader buttons and the middle board in the open window.
        if (null != m_DynamicUI && null != m_DynamicUI.GuildMainUI )
        {
            m_DynamicUI.GuildMainUI.RefreshGuildLeaderInfo(m_MyGuildInfo);
            m_DynamicUI.GuildMainUI.UpdateLeaderBtns();
            m_DynamicUI.GuildMainUI.SetGuildMiddleBoard(m_MyGuildInfo);
        }
        // Requests the first member page again; starting at 0, it rebuilds the member list from
        // the server.
        if (null != MyGuildInfo)
        {
            Send_CSQueryGuildMemListMsg(MyGuildInfo.GuildId, Init_Req_Count, 0);
        }
    }

    /// <summary>
    /// Replaces or appends one member's entry from a status push; nothing happens without member
    /// info.
    /// </summary>
    public void Recv_SCGuildUpdateMemberStatusMsg(TBase _msg)
    {
        SCGuildUpdateMemberStatusMsg rspMsg = (SCGuildUpdateMemberStatusMsg)_msg;
        if (null == rspMsg)
        {
            return;
        }

        if (null == rspMsg.MemInfo)
        {
            return;
        }

        RefreshGuildMemInfo(rspMsg.MemInfo);
    }

    //采集角色捐献累计数、签到、帮贡
    public void Recv_SCUpdateGuildPropertyMsg(TBase msg)
    {
        // Applies only the fields the message marks as set in its Thrift isset flags, so a partial
        // update leaves other values untouched. Fields that affect visible controls refresh them
        // at once, and the middle board and guild money are redrawn for every message.
        SCUpdateGuildPropertyMsg recvMsg = (SCUpdateGuildPropertyMsg)msg;
        if (null == recvMsg)
        {
            return;
        }

        // A degree change also redraws the leader buttons.
        if (recvMsg.__isset.degree)
        {
            SetMyGuldAuthority(recvMsg.Degree);
            if (null != m_DynamicUI && null != m_DynamicUI.GuildMainUI)
            {
                m_DynamicUI.GuildMainUI.UpdateLeaderBtns();
            }
        }

        if (recvMsg.__isset.donateTimes)
        {
            // m_MyGuildProperty is never null: created with the manager, and ClearCache and the leave
            // branch leave an empty object in place.
            m_MyGuildProperty.DonateTimes = recvMsg.DonateTimes;
        }

        if (recvMsg.__isset.donateValue)
        {
            m_MyGuildProperty.DonateValue = recvMsg.DonateValue;
            if (null != m_DynamicUI && null != m_DynamicUI.GuildMainUI)
            {
                m_DynamicUI.GuildMainUI.SetDonateTimes();
            }
        }

        if (recvMsg.__isset.signDays)
        {
            // Goes into SignDay, not into the property object.
            SignDay = recvMsg.SignDays;
        }

        if (recvMsg.__isset.guildGold)
        {
            m_MyGuildProperty.GuildGold = recvMsg.GuildGold;
        }

        if (recvMsg.__isset.fundAmount)
        {
            m_MyGuildProperty.FundAmount = recvMsg.FundAmount;
        }

        if (recvMsg.__isset.hasSigned)
        {
            m_MyGuildProperty.HasSigned = recvMsg.HasSigned;
            if (null != m_DynamicUI && null != m_DynamicUI.GuildMainUI)
            {
                m_DynamicUI.GuildMainUI.RefreshSigninBtn();
            }
        }

        if (recvMsg.__isset.lastSignInTime)
        {
            m_MyGuildProperty.LastSignInTime = recvMsg.LastSignInTime;
            if (null != m_DynamicUI && null != m_DynamicUI.GuildMainUI)
            {
                m_DynamicUI.GuildMainUI.RefreshSigninBtn();
            }
        }

        // Runs for every message, with or without set fields, and passes the cached guild info,
        // which may be null.
        if (null != m_DynamicUI && null != m_DynamicUI.GuildMainUI)
        {
            m_DynamicUI.GuildMainUI.SetGuildMiddleBoard(m_MyGuildInfo);
            m_DynamicUI.GuildMainUI.updateGuildMoeny();
        }
    }

    public void Recv_SCUpdateGuildBaseInfoMsg(TBase msg)
    {
        // Ignored when no guild info is cached. Each field set in the message overwrites the
        // cached one; unset fields keep their values.
        SCUpdateGuildBaseInfoMsg recvMsg = (SCUpdateGuildBaseInfoMsg)msg;
        if (null == recvMsg || null == m_MyGuildInfo)
        {
            return;
        }

        if (recvMsg.__isset.guildName)
        {
            // Goes through the GuildName setter, so the controlled player's name changes too.
            GuildName = recvMsg.GuildName;
        }
        if (recvMsg.__isset.leaderInfo)
        {
            m_MyGuildInfo.LeaderInfo = recvMsg.LeaderInfo;
        }
        if( recvMsg.__isset.guildIcon )
        {
            m_MyGuildInfo.GuildIcon = recvMsg.GuildIcon;
        }
        if (recvMsg.__isset.noticeBoard)
        {
            m_MyGuildInfo.NoticeBoard = recvMsg.NoticeBoard;
            // A notice change also shows a success tip on this client.
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.GUILD_REPAIR_GUILD_NOTICE_OK, 2f);
        }
        if (recvMsg.__isset.limitCount)
        {
            m_MyGuildInfo.LimitCount = recvMsg.LimitCount;
        }
        if (recvMsg.__isset.memberCount)
        {
            m_MyGuildInfo.MemberCount = recvMsg.MemberCount;
        }
        if (recvMsg.__isset.averageLevel)
        {
            m_MyGuildInfo.AverageLevel = recvMsg.AverageLevel;
        }
        if (recvMsg.__isset.level)
        {
            m_MyGuildInfo.Level = recvMsg.Level;
        }
        if (recvMsg.__isset.popularityCount)
        {
            m_MyGuildInfo.PopularityCount = recvMsg.PopularityCount;
        }
        if (recvMsg.__isset.vipExpCount)
        {
            m_MyGuildInfo.VipExpCount = recvMsg.VipExpCount;
        }
        if (recvMsg.__isset.honorLevel)
        {
            m_MyGuildInfo.HonorLevel = recvMsg.HonorLevel;
        }
        if (recvMsg.__isset.assistantCount)
        {
            m_MyGuildInfo.AssistantCount = recvMsg.AssistantCount;
        }
        if (recvMsg.__isset.flags)
        {
            // New flag bytes are expanded at once so GetFlag reads the new values.
            m_MyGuildInfo.Flags = recvMsg.Flags;
            InitMyFlag();
        }
        if (recvMsg.__isset.byteDayLoopCounterList)
        {
            m_MyGuildInfo.ByteDayLoopCounterList = recvMsg.ByteDayLoopCounterList;
        }
        if (recvMsg.__isset.shortDayLoopCounterList)
        {
            m_MyGuildInfo.ShortDayLoopCounterList = recvMsg.ShortDayLoopCounterList;
        }
        if (recvMsg.__isset.intDayLoopCounterList)
        {
            m_MyGuildInfo.IntDayLoopCounterList = recvMsg.IntDayLoopCounterList;
        }
        if( recvMsg.__isset.intCounterList)
        {
            m_MyGuildInfo.IntCounterList = recvMsg.IntCounterList;
        }
        if( recvMsg.__isset.guildExp )
        {
            m_MyGuildInfo.GuildExp = recvMsg.GuildExp;
        }
        if (null != m_DynamicUI && null != m_DynamicUI.GuildMainUI)
        {
            m_DynamicUI.GuildMainUI.SetGuildMiddleBoard(m_MyGuildInfo);
        }
        // Fired after the merge, whichever fields changed.
        EventMgr.Instance.FireEvent(EEventType.Guild_UpdateGuildBaseInfo, null);
    }

    /// <summary>
    /// ConfigDto
    /// </summary> 
    public NewGuildCfg newGuildCfg
    {
        // Loaded on first use and kept; when the base config is not available yet it returns null
        // without caching, so a later call tries again. Once cached it is not reloaded.
        get
        {
            if (_newGuildCfg == null)
            {
                NewBaseCfg newBaseCfg = DataLoader.GetInstance().GetNewBaseCfg();
                if (newBaseCfg == null)
                    return null;
                _newGuildCfg = newBaseCfg.NewGuildCfg;
            }
            return _newGuildCfg;
        }
    }

    private NewGuildCfg _newGuildCfg = null;

    /// <summary>
    /// ConfigDto
    /// </summary>
    public GuildCfg guildCfg
    {
        // Same lazy load and retry as newGuildCfg, from the older base config.
        get
        {
            if (_guildCfg == null)
            {
                BaseCfg cfg = DataLoader.GetInstance().GetBaseCfg();
                if (cfg == null)
                    return null;
                _guildCfg = cfg.GuildCfg;
            }
            return _guildCfg;
        }
    }

    private GuildCfg _guildCfg;

    public int getMydonateTimes()
    {
        // Donations made so far, as last set by the property message.
        if (null == m_MyGuildProperty)
        {
            return 0;
        }
        return m_MyGuildProperty.DonateTimes;
    }

    #region ConfigDto
    public int getCfgDonateGold()
    {
        // The config getters in this region return 0 when the new guild config is missing.
        if (newGuildCfg == null)
            return 0;
        return newGuildCfg.GuildGoldFund;
    }

    public int GetCfgOpenLv()
    {
        if (newGuildCfg == null)
            return 0;
        return newGuildCfg.GuildOpenLvl;
    }

    public int getCfgDonateMaxGold()
    {
        if (newGuildCfg == null)
            return 0;
        return newGuildCfg.MaxDonateGold;
    }

    public int getDonateMaxCount(int pDefault = 5)
    {
        // Donation limit for the guild's level from its level row; pDefault (5 unless given) when
        // no guild info is cached or the level has no row.
        if (null == MyGuildInfo)
        {
            return pDefault;
        }
        GuildExp ex = DataLoader.GetInstance().GetGuildExp(MyGuildInfo.Level);
        if (null != ex)
        {
            return ex.DonationMaxTimes;
        }
        return pDefault;
    }

    public int getCfgDonateDiamond()
    {
        if (newGuildCfg == null)
            return 0;
        return newGuildCfg.GuildIBFund;
    }

    public int getCfgDonateMaxDiamond()
    {
        if (newGuildCfg == null)
            return 0;
        return newGuildCfg.MaxDonateDiamond;
    }

    public int getCfgDonateGold2()
    {
        if (newGuildCfg == null)
            return 0;
        return newGuildCfg.GuildGoldExp;
    }

    public int getCfgDonateDiamond2()
    {
        if (newGuildCfg == null)
            return 0;
        return newGuildCfg.GuildIBExp;
    }

    public int CfgGuildShopRefresh()
    {
        if (newGuildCfg == null)
            return 0;
        return newGuildCfg.GuildShopRefresh;
    }

    #endregion 

    public void Recv_SCGuildLevelUpMsg(TBase msg)
    {
        SCGuildLevelUpMsg recvMsg = (SCGuildLevelUpMsg)msg;
        if (null == recvMsg)
        {
            return;
        }
        // Applies only the new level; a message whose current and source levels match changes
        // nothing.
        if (recvMsg.CurrentLevel == recvMsg.SourceLevel)
        {
            return;
        }
        if (null != m_MyGuildInfo)
        {
            m_MyGuildInfo.Level = recvMsg.CurrentLevel;
        }
    }

    //tools method
    private void InitMyFlag()
    {
        // Expands the guild's flag bytes into a bit array, highest bit first: bit i is bit 7 - i%8
        // of byte i/8, since in 1 << 7 - i % 8 the subtraction binds first. Example: a single byte
        // 0b10100000 gives 8 bits with bits 0 and 2 true.
        if (null == m_MyGuildInfo)
        { return; }
        if (null == m_MyGuildInfo.Flags)
        { return; }
        int len = m_MyGuildInfo.Flags.Length * 8;
        int nIndex = 0;
        m_MyFlags = new BitArray( len );
        for (int i = 0; i < len; ++i)
        {
            nIndex = i / 8;
            bool bFlag = (m_MyGuildInfo.Flags[nIndex] & ( 1 << 7 - i % 8 )) != 0;
            m_MyFlags.Set(i, bFlag);
        }
    }

    /// <summary>
    /// Null until flag bytes arrive in Recv_SCUpdateGuildBaseInfoMsg; ClearCache sets it back to
    /// null.
    /// </summary>
    BitArray m_MyFlags;
    /// <summary>
    /// Changes only the local bit; out-of-range ids and a missing array are ignored and nothing is
    /// sent.
    /// </summary>
    public void SetFlag(int iFlagId, bool bParam)
    {
        if (null == m_MyFlags)
        {
            return;
        }
        if (iFlagId < 0)
        {
            return;
        }
        if (iFlagId >= m_MyFlags.Count)
        {
            return;
        }
        m_MyFlags.Set( iFlagId, bParam );
    }

    /// <summary>
    /// False for a missing array or an out-of-range id, the same as a clear bit.
    /// </summary>
    public bool GetFlag(int iFlagId)
    {
        if (null == m_MyFlags)
        {
            return false;
        }
        if (iFlagId < 0)
        {
            return false;
        }
        if (iFlagId >= m_MyFlags.Count)
        {
            return false;
        }
        return m_MyFlags.Get( iFlagId );
    }

    /// <summary>
    /// The counter lookups return 0 for missing info, a missing list or an out-of-range index,
    /// which callers cannot tell from a stored 0.
    /// </summary>
    public int Get32Counter(int iIndex)
    {
        if (null == m_MyGuildInfo)
        {
            return 0;
        }
        if (null == m_MyGuildInfo.IntCounterList)
        {
            return 0;
        }
        if (iIndex < 0)
        {
            return 0;
        }
        if (iIndex >= m_MyGuildInfo.IntCounterList.Count)
        {
            return 0;
        }
        return m_MyGuildInfo.IntCounterList[iIndex];
    }

    public int GetDayLoop32Counter(int iIndex)
    {
        if (null == m_MyGuildInfo)
        {
            return 0;
        }
        if (null == m_MyGuildInfo.IntDayLoopCounterList)
        {
            return 0;
        }
        if (iIndex < 0)
        {
            return 0;
        }
        if (iIndex >= m_MyGuildInfo.IntDayLoopCounterList.Count)
        {
            return 0;
        }
        return m_MyGuildInfo.IntDayLoopCounterList[iIndex];
    }

    public int GetDayLoop16CounterInt(int iIndex)
    {
        // Widens the 16-bit counter to int for callers that need an int.
        return GetDayLoop16Counter(iIndex);
    }

    public short GetDayLoop16Counter(int iIndex)
    {
        if (null == m_MyGuildInfo)
        {
            return 0;
        }
        if (null == m_MyGuildInfo.ShortDayLoopCounterList)
        {
            return 0;
        }
        if (iIndex < 0)
        {
            return 0;
        }
        if (iIndex >= m_MyGuildInfo.ShortDayLoopCounterList.Count)
        {
            return 0;
        }
        return m_MyGuildInfo.ShortDayLoopCounterList[iIndex];
    }

    public int GetDayLoop8CounterInt(int iIndex)
    {
        // Widens the 8-bit counter to int the same way.
        return GetDayLoop8Counter(iIndex);
    }

    public byte GetDayLoop8Counter(int iIndex)
    {
        if (null == m_MyGuildInfo)
        {
            return 0;
        }
        if (null == m_MyGuildInfo.ByteDayLoopCounterList)
        {
            return 0;
        }
        if (iIndex < 0)
        {
            return 0;
        }
        if (iIndex >= m_MyGuildInfo.ByteDayLoopCounterList.Count)
        {
            return 0;
        }
        return m_MyGuildInfo.ByteDayLoopCounterList[iIndex];
    }

    #endregion

    #region GuildMainUI UI控制

    public void OnGuildItemClick(GuildBaseInfo guildInfo, bool selected)
    {
        if (null != m_DynamicUI)
        {
            if (null != m_DynamicUI.GuildMainUI)
            {
                // Only a selection updates the left board; deselecting leaves it as it is.
                if (selected)
                {
                    m_DynamicUI.GuildMainUI.SetGuildLeftBoard(guildInfo);
                }
            }
        }
    }

    /// <summary>
    /// Character id picked on the member board; read by the deputy, transfer and leader checks and
    /// reset by ClearCache.
    /// </summary>
    long m_selectMemCharId = 0;
    public void OnGuildMemberItemClick(long charId, bool selected)
    {
        if (null == m_DynamicUI)
        {
            return;
        }
        if (null == m_DynamicUI.GuildMainUI)
        {
            return;
        }
        // Stores the pick, redraws the leader buttons and asks for the member's appearance; the
        // answer is shown through OnUpdatePlayerAvatarShow.
        m_selectMemCharId = charId;
        m_DynamicUI.GuildMainUI.setLeaderBtns();
        BusinessCardMgr.Instance.Send_CSShowPlayerAppearanceInfo(charId, BusinessCardQueryType.Guild, 0);
    }

    /// <summary>
    /// Name of a loaded member, or an empty string when the id is not loaded; used as the transfer
    /// dialog's text argument.
    /// </summary>
    private string getGuildMemberNameByCharID(long pCharId)
    {
        string result = string.Empty;
        for (int i = 0, len = m_GuildMemInfoList.Count; i < len; ++i)
        {
            GuildMemInfo pInfo = m_GuildMemInfoList[i];
            if (null == pInfo)
            {
                continue;
            }
            if (pInfo.PlayBaseInfo.CharId == pCharId)
            {
                return pInfo.PlayBaseInfo.Name;
            }
        }
        return result;
    }

    /// <summary>
    /// True when the picked member is the cached leader; false without guild info, leader base info
    /// or a controlled player.
    /// </summary>
    public bool GetChooseMemberIsLeader()
    {
        if (null == m_MyGuildInfo || null == m_MyGuildInfo.LeaderInfo || null == m_MyGuildInfo.LeaderInfo.PlayBaseInfo)
        {
            return false;
        }
        if (null == PlayerControl.GetInstance().ControlPlayer)
        {
            return false;
        }
        return m_selectMemCharId == m_MyGuildInfo.LeaderInfo.PlayBaseInfo.CharId;
    }

    public void OnMyGuildClick()
    {
        // Does nothing without cached guild info.
        if (m_MyGuildInfo == null)
            return;
        if (m_DynamicUI != null && null != m_DynamicUI.GuildMainUI)
        {
            m_DynamicUI.GuildMainUI.ShowGuildDetailBoard();
        }
    }

    public void OnGuildListClick()
    {
        if (null != m_DynamicUI)
        {
            if (null != m_DynamicUI.GuildMainUI)
            {
                m_DynamicUI.GuildMainUI.ShowGuildListBoard(false);
                // Resetting the mode to Max lets any following OnGuildListSortClick with a real
                // mode pass its same-mode check.
                m_GuildQueryType = GuildSortType.Max;
                m_DynamicUI.GuildMainUI.PerformanceClickDefaultGuildList();
            }
        }
    }

    /// <summary>
    /// Switches to the member tab, clears the shown avatar, asks for the first Init_Req_Count
    /// members and draws the cached list at once without the summary; the arriving page redraws it.
    /// </summary>
    public void OnGuildMemListClick()
    {
        if (null != DynamicUI.GetInstance().GuildMainUI)
        {
            DynamicUI.GetInstance().GuildMainUI.DelGuildMemberListHandle();
        }
        if (null != m_DynamicUI)
        {
            if (null != m_DynamicUI.GuildMainUI)
            {
                m_GuildMemShowType = GuildMemList_ShowType.GuildMember;
                m_DynamicUI.GuildMainUI.ShowGuildMemListBoard();
                m_DynamicUI.GuildMainUI.ShowPlayerAvtShow(null);
                if (MyGuildInfo != null)
                    Send_CSQueryGuildMemListMsg(MyGuildInfo.GuildId, Init_Req_Count, 0);
                UpdateGuildMemList(false);
            }
        }
    }

    public void OnGuildApplyListClick()
    {
        if ((null != m_DynamicUI) && (null != m_DynamicUI.GuildMainUI))
        {
            // Same steps for applicants, asking for the first 20.
            m_GuildMemShowType = GuildMemList_ShowType.ApplyList;
            m_DynamicUI.GuildMainUI.DelGuildMemberListHandle();
            m_DynamicUI.GuildMainUI.ShowGuildMemListBoard();
            m_DynamicUI.GuildMainUI.ShowPlayerAvtShow(null);
            Send_CSQueryApplyListMsg(0, 20);
            UpdateGuildMemList(false);
        }
    }

    public void OnGuildListSortClick(GuildSortType type )
    {
        // Does nothing when the mode is unchanged; otherwise the remembered guild selection is
        // cleared and the list is asked to reload.
        if( type == m_GuildQueryType )
        {
            return;
        }

        GuildListItemCopy.LastSelectGuildId = 0;// 切换了排序，指定之前选中公会重置
        m_GuildQueryType = type;

        EventMgr.Instance.FireEvent(EEventType.Guild_RefreshGuildList, true);
    }

    public void OnMyApplyGuildsClick()
    {
        // Clears the list page, enters my-applications mode and asks for the guilds the player
        // applied to.
        if (null != m_DynamicUI)
        {
            if (null != m_DynamicUI.GuildMainUI)
            {
                m_DynamicUI.GuildMainUI.ClearGuildListPage();
            }
        }
        GuildListItemCopy.LastSelectGuildId = 0;// 切换了排序，指定之前选中公会重置
        m_GuildQueryType = GuildSortType.MyApply;
        Send_CSMyApplyGuildListMsg();
    }

    public void SetQueryType()
    {
        // Enters my-applications mode like OnMyApplyGuildsClick, without clearing the page or
        // sending a request.
        GuildListItemCopy.LastSelectGuildId = 0;// 切换了排序，指定之前选中公会重置
        m_GuildQueryType = GuildSortType.MyApply;
    }

    public void OnNoticeEditOkClick()
    {
        if (null != m_DynamicUI)
        {
            if (null != m_DynamicUI.GuildMainUI)
            {
                m_DynamicUI.GuildMainUI.OnNoticeEditOkClick();
            }
        }
    }

    public void OnQuitGuildClick()
    {
        // The confirm dialog calls OnSureQuitGuild with the choice.
        MessageBox.Instance.CreateMessageIdBox(MESSAGE_ID.GUILD_QUIT, OnSureQuitGuild, null);
    }

    public void OnSureQuitGuild( bool bOk, object param )
    {
        if (bOk)
        {
            Send_CSQuitGuildMsg();
        }
    }

    public void OnApplyJoinClick(GuildBaseInfo pInfo)
    {
        if (null == pInfo)
        {
            return;
        }

        // A guild whose member count has reached its limit is refused locally: 30 of 30 shows the
        // full tip and sends nothing.
        if (pInfo.LimitCount <= pInfo.MemberCount)
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.GUILD_APPLY_FULL, 2.0f);
            return;
        }
        
        Send_CSAddApplyListMsg(pInfo.GuildId);
    }

    public void OnNotApplyJoinClick(GuildBaseInfo info)
    {
        if (null == info)
        {
            return;
        }
        // In my-applications mode the list reloads; elsewhere the row's applied flag is cleared to
        // 0. In both cases the cancel request is sent.
        if (m_GuildQueryType == IxbeLix.GuildSortType.MyApply)
        {
            RemoveFromGuildList(info.GuildId);
        }
        else
        {
            if (null != m_DynamicUI && null != m_DynamicUI.GuildMainUI)
            {
                if (m_DynamicUI.GuildMainUI.ShowGuildType == GuildUIShowType.GuildList)
                {
                    m_DynamicUI.GuildMainUI.SetGuildListInfoFlag(info.GuildId, 0);
                }
            }
        }

        Send_CSGuildRemoveApplyMsg(info.GuildId);
    }

    public void OnBusinessCardClick()
    {
        if (null == m_DynamicUI)
        {
            return;
        }
        // These buttons act on the player whose appearance the window currently shows and do
        // nothing when none is shown.
        if (null == m_DynamicUI.GuildMainUI || null == m_DynamicUI.GuildMainUI.CurrentAvtShowInfo)
        {
            return;
        }
        if (null == m_DynamicUI.GuildMainUI.CurrentAvtShowInfo.PlayerBaseInfo )
        {
            return;
        }
        BusinessCardMgr.Instance.ShowBusinessCard( m_DynamicUI.GuildMainUI.CurrentAvtShowInfo.PlayerBaseInfo.CharId, true );
    }

    public void OnClickWhipsperBtn()
    {
        if (null == m_DynamicUI)
        {
            return;
        }
        if (null == m_DynamicUI.GuildMainUI || null == m_DynamicUI.GuildMainUI.CurrentAvtShowInfo)
        {
            return;
        }
        if (null == m_DynamicUI.GuildMainUI.CurrentAvtShowInfo.PlayerBaseInfo)
        {
            return;
        }
        PlayerChat.Instance.ChatTo( m_DynamicUI.GuildMainUI.CurrentAvtShowInfo.PlayerBaseInfo.CharId, m_DynamicUI.GuildMainUI.CurrentAvtShowInfo.PlayerBaseInfo.Name );
    }

    public void OnClickSendPresent()
    {
        if (null == m_DynamicUI)
        {
            return;
        }
        if (null == m_DynamicUI.GuildMainUI || null == m_DynamicUI.GuildMainUI.CurrentAvtShowInfo)
        {
            return;
        }
        PresentSystem.Instance.ShowBeginSendPresentUI( m_DynamicUI.GuildMainUI.CurrentAvtShowInfo );
    }

    public void OnClickBuyAllAvatarBtn()
    {
        if (null == m_DynamicUI)
        {
            return;
        }
        if (null == m_DynamicUI.GuildMainUI || 
            null == m_DynamicUI.GuildMainUI.CurrentAvtShowInfo || 
            null == m_DynamicUI.GuildMainUI.CurrentAvtShowInfo.PlayerBaseInfo)
        {
            return;
        }
        // Buying a shown outfit needs the same sex as the player, otherwise a tip is shown; this
        // check needs a controlled player.
        if (m_DynamicUI.GuildMainUI.CurrentAvtShowInfo.PlayerBaseInfo.Sex != PlayerControl.GetInstance().ControlPlayer.PlayerSex)
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.DIFF_SEX_NOT_BUY, 1.0f);
            return;
        }
        ShoppingCart.Instance.QueryAvatarMallInfos( m_DynamicUI.GuildMainUI.CurrentAvtShowInfo.AvatarInfos );
    }

    public void OnAgreeJoinGuildClick( long charId )
    {
        // Removes the row locally first, then sends the acceptance.
        RemoveFromApplyMemList(charId);
        Send_CSAllowJoinGuildMsg(charId);
    }

    public void OnDisAgreeJoinGuildClick( long charId )
    {
        RemoveFromApplyMemList(charId);
        Send_CSGuildReuseApplyMsg(charId);
    }


    public void OnCreateGuildClick()
    {
        if (null != m_DynamicUI )
        {
            if (null != m_DynamicUI.GuildMainUI)
            {
                m_DynamicUI.GuildMainUI.ShowGuildCreateBpard();
            }
        }
    }

    public void OnSureCreateGuildClick()
    {
        if ((null != m_DynamicUI) && (null != m_DynamicUI.GuildMainUI))
        {
            m_DynamicUI.GuildMainUI.OnSureCreateGuildClick();
        }
    }

    public void OnClickKickMember()
    {
        if (null == m_DynamicUI)
        {
            return;
        }
        if (null == m_DynamicUI.GuildMainUI)
        {
            return;
        }
        if (null == m_DynamicUI.GuildMainUI.CurrentAvtShowInfo)
        {
            return;
        }
        if (null == m_DynamicUI.GuildMainUI.CurrentAvtShowInfo.PlayerBaseInfo)
        {
            return;
        }
        // The target's character id travels as the dialog parameter, boxed as a long.
        MessageBox.Instance.CreateMessageIdBox( MESSAGE_ID.GUILD_KICK, OnSureKickMember, m_DynamicUI.GuildMainUI.CurrentAvtShowInfo.PlayerBaseInfo.CharId);
    }

    public void OnSureKickMember( bool bOk, object param )
    {
        long kickCharId = 0;
        if (!bOk)
        {
            return;
        }
        // The parameter must be a boxed long; an id of 0 sends nothing.
        kickCharId = (long)param;
        
        if( 0 == kickCharId )
        {
            return;
        }
        Send_CSGuildKickPlayerMsg(kickCharId);
    }

    public void OnTransferClick()
    {
        // Passes the picked id as the dialog parameter and the member's name as the text argument;
        // confirmTransform sends the transfer on confirm.
        MessageBox.Instance.CreateMessageIdBox(MESSAGE_ID.Guild_tran_confirm, confirmTransform, m_selectMemCharId, new object[] { getGuildMemberNameByCharID(m_selectMemCharId) });
    }

    void confirmTransform( bool bOk, System.Object pPram )
    {
        if (bOk)
        {
            // Unboxes the picked id and goes through the instance to send the transfer.
            Instance.OnTransferCallBack((long)pPram);
        }
    }

    public void OnTransferCallBack( long nCharId)
    {
        Send_CSTransferDegreeMsg(nCharId);
    }

    public void OnUploadGuildIconClick()
    {
        if (null == m_DynamicUI)
        {
            return;
        }
        if (null == m_DynamicUI.GuildMainUI)
        {
            return;
        }
        m_DynamicUI.GuildMainUI.UploadGuildIconClick();
    }

    #region Gong Xian
    public void OnDonateUIClick()
    {
        // The donate handlers in this region only forward to the open guild window.
        if (null != m_DynamicUI)
        {
            if (null != m_DynamicUI.GuildMainUI)
            {
                m_DynamicUI.GuildMainUI.ShowGuildDonateBoard();
            }
        }
    }

    public void OnDonateAddGoldClick()
    {
        if (null == m_DynamicUI)
        {
            return;
        }
        if (null == m_DynamicUI.GuildMainUI)
        {
            return;
        }
        m_DynamicUI.GuildMainUI.OnDonateAddGoldClick();
    }

    public void OnDonateAddDiamondClick()
    {
        if (null == m_DynamicUI)
        {
            return;
        }
        if (null == m_DynamicUI.GuildMainUI)
        {
            return;
        }
        m_DynamicUI.GuildMainUI.OnDonateAddDiamondClick();
    }

    public void OnSureDonateClick()
    {
        if (null == m_DynamicUI)
        {
            return;
        }
        if (null == m_DynamicUI.GuildMainUI)
        {
            return;
        }
        m_DynamicUI.GuildMainUI.OnSureDonateClick();
    }

    #endregion

    public void OnSigninClick()
    {
        Send_CSGuildSignInMsg();
    }


    public void OnSearchByName()
    {
        if (null == m_DynamicUI)
        {
            return;
        }
        if (null == m_DynamicUI.GuildMainUI)
        {
            return;
        }
        // Shows the list board and starts the window's name search.
        m_DynamicUI.GuildMainUI.ShowGuildListBoard(false);
        m_DynamicUI.GuildMainUI.OnSearchByName(true);
    }

    public void OnInviteLabaClick()
    {
        try
        {
            // Needs an authority row that allows recruit messages; the confirm text is formatted
            // with how many recruit speaker items the bag holds.
            GuildAuthority guildAuthority = GetMyGuildAuthority();
            if (null == guildAuthority)
            {
                return;
            }
            if (guildAuthority.SendRecruitMessage)
            {
                
                string askStr = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.Guild_Invite_Laba);
                int ToolId = newGuildCfg.RecruitSpeakerID;
                int itemCount = Bag.Instance.GetItemCount(ToolId, false);
                askStr = StringFormat.Format(askStr, itemCount);
                MessageBox.Instance.CreateMsgBox(askStr, OnSureInviteLaba, null, MessageBox.MessageBoxType.None);
            }
        }
        catch (System.Exception _e)
        {
            // Any exception, for example from a missing new guild config, is logged and the dialog
            // is not shown.
            ClientLog.Instance.LogError("guild OnInviteLabaClick:" + _e.Message);
        }
    }

    public void OnSureInviteLaba(bool bOk, System.Object param)
    {
        if (bOk)
        {
            Send_CSGuildWorldInviteMsg();
        }
    }

    #endregion

    public void UpdateGuildMemList(bool needInit)
    {
        // Redraws the member board only while it is shown: clears the rows, optionally rebuilds
        // the summary, then draws the member or applicant list by show type.
        if (null != m_DynamicUI)
        {
            if (null != m_DynamicUI.GuildMainUI && m_DynamicUI.GuildMainUI.ShowGuildType == GuildUIShowType.GuildMemList)
            {
                m_DynamicUI.GuildMainUI.ClearGuildMemList();
                if (needInit)
                {
                    m_DynamicUI.GuildMainUI.InitGuildMemListSummary();
                }
                if (m_GuildMemShowType == GuildMemList_ShowType.GuildMember)
                {
                    m_DynamicUI.GuildMainUI.RefreshGuildMemList(m_GuildMemShowType, m_GuildMemInfoList);
                }
                else if (m_GuildMemShowType == GuildMemList_ShowType.ApplyList)
                {
                    m_DynamicUI.GuildMainUI.RefreshGuildMemList(m_GuildMemShowType, m_ApplyInfoList);
                }
            }
        }
    }

    #region 进入工会主页面
    public void OpenGuildMainUI()
    {
        // Stops when the guild system switch is off; otherwise resets the tab to members and
        // destroys every open window before creating the guild main window.
        if ( !ServerInfoMgr.Instance.GetSystemSwitch( ESystemSwitch.Guild, true ) )
        {
            return;
        }

        if (null == m_DynamicUI)
        {
            return;
        }
        m_GuildMemShowType = GuildMemList_ShowType.GuildMember;
        m_DynamicUI.DestroyAllUI();
        m_DynamicUI.CreateUI(GUIDefines.UI_ASSET_ID.GuildMainUI, GUIBase.EUIShowType.Main);
    }

    public void DestroyUIFinish()
    {
        // Clears the remembered guild selection and the list mode when the window closes, so the
        // next opening starts without a mode.
        GuildInfoSummary.LastSelectGuildId = 0;
        m_GuildQueryType = GuildSortType.Max;
    }

    #endregion


    public void AskMoreGuildMemberList()
    {
        // Requests the next page of the shown list unless one is already in flight. The lock is
        // set before the request and released only by a page at the expected start index or by
        // ClearCache. Applicants are fetched 10 at a time, members Add_Req_Count at a time.
        if (m_GuildMemShowType == GuildMemList_ShowType.ApplyList)
        {
            if (m_bAskMoreApplyList)
            {
                return;
            }
            m_bAskMoreApplyList = true;
            Send_CSQueryApplyListMsg(m_nApplyListStartIndex, 10);
        }
        else if ( m_GuildMemShowType == GuildMemList_ShowType.GuildMember)
        {
            if (m_bAskMoreGuildMemberList)
            {
                return;
            }
            m_bAskMoreGuildMemberList = true;
            if (null != MyGuildInfo)
            {
                Send_CSQueryGuildMemListMsg(MyGuildInfo.GuildId, Add_Req_Count, m_nGuildMemListStartIndex);
            }
        }
    }

    private void OnUpdatePlayerAvatarShow(object param)
    {
        if (null == m_DynamicUI)
        {
            return;
        }
        if (null == m_DynamicUI.GuildMainUI)
        {
            return;
        }
        UpdatePlayerAvtShowData data = (UpdatePlayerAvtShowData)param;
        if (null == data)
        {
            return;
        }
        // Only updates with tid 3 are handled here; the first appearance record with a non-empty
        // name is shown.
        if (3 != data.tid)
        {
            return;
        }
        List<PlayerAppearanceInfo> infoList = data.infoList;
        if (null == infoList || infoList.Count <= 0)
        {
            return;
        }
        PlayerAppearanceInfo firstInfo = infoList[0];
        if (null == firstInfo || null == firstInfo.PlayerBaseInfo)
        {
            return;
        }
        if (string.IsNullOrEmpty(firstInfo.PlayerBaseInfo.Name))
        {
            return;
        }
        m_DynamicUI.GuildMainUI.ShowPlayerAvtShow(firstInfo);
    }


    #region 同步来自服务器的数据

    public void RemoveFromGuildList(long nGuildId )
    {
        // Does not edit the list locally; it asks the list to reload through the event when the
        // window is open.
        if (null == m_DynamicUI)
        {
            return;
        }
        if (null == m_DynamicUI.GuildMainUI)
        {
            return;
        }
        EventMgr.Instance.FireEvent(EEventType.Guild_RefreshGuildList, true);
    }

    public void RemoveFromApplyMemList(long nCharId)
    {
        // Deletes the member list handle, removes loaded applicants with that id and redraws with
        // the summary.
        if (null != DynamicUI.GetInstance().GuildMainUI)
        {
            DynamicUI.GetInstance().GuildMainUI.DelGuildMemberListHandle();
        }
        for (int i = 0; i < m_ApplyInfoList.Count; ++i)
        {
            GuildMemInfo info = m_ApplyInfoList[i];
            if (info != null)
            {
                if (info.PlayBaseInfo.CharId == nCharId)
                {
                    m_ApplyInfoList.Remove(info);
                }
            }
        }
        UpdateGuildMemList(true);
    }

    public void RemoveAllApply()
    {
        // Empties the applicant list locally and redraws.
        m_ApplyInfoList.Clear();
        UpdateGuildMemList(true);
    }

    public void RemoveFromGuildMemList(long nCharId)
    {
        // Removes the member with that id from the loaded list, then redraws the board.
        for (int i = 0; i < m_GuildMemInfoList.Count; ++i)
        {
            GuildMemInfo info = m_GuildMemInfoList[i];
            if (info == null)
                continue;

            if (info.PlayBaseInfo.CharId == nCharId)
            {
                m_GuildMemInfoList.Remove(info);
            }
        }

        if (null != DynamicUI.GetInstance().GuildMainUI)
        {
            DynamicUI.GetInstance().GuildMainUI.DelGuildMemberListHandle();
        }
        UpdateGuildMemList(true);
    }


    public void InviteToGuild(long nCharId)
    {
        Send_CSInviteJoinGuildMsg(nCharId);
    }

    public bool IsOpen(int tLv)
    {
        // False without config; with an opening level of 20, level 19 gives false and 20 gives
        // true.
        if (newGuildCfg == null)
            return false;
        return tLv >= newGuildCfg.GuildOpenLvl;
    }

    public bool IsGuildLeader()
    {
        // Compares the cached leader with the controlled player; needs a controlled player when
        // leader info is cached.
        if (null != m_MyGuildInfo && null != m_MyGuildInfo.LeaderInfo && null != m_MyGuildInfo.LeaderInfo.PlayBaseInfo)
        {
            if (m_MyGuildInfo.LeaderInfo.PlayBaseInfo.CharId == PlayerControl.GetInstance().ControlPlayer.CharId)
            {
                return true;
            }
        }
        return false;
    }


    public void RefreshGuildMemInfo(GuildMemInfo info)
    {
        // Merges one member by character id. isNew is set when a match is found, so the append
        // below runs only when nothing matched; the loop goes on after a match, so every loaded
        // duplicate is replaced. A member without base info never matches and is appended. The
        // update event carries only replaced entries, and the board is redrawn on each call.
        bool isNew = false;
        List<GuildMemInfo> memberList = new List<GuildMemInfo>();
        for (int i = 0; i < m_GuildMemInfoList.Count; i++)
        {
            GuildMemInfo member = m_GuildMemInfoList[i];
            if (member != null && info != null && info.PlayBaseInfo != null)
            {
                if (member.PlayBaseInfo != null && info.PlayBaseInfo.CharId == member.PlayBaseInfo.CharId)
                {
                    m_GuildMemInfoList[i] = info;
                    if (null != m_DynamicUI && null != m_DynamicUI.GuildMainUI && m_DynamicUI.GuildMainUI.ShowGuildType == GuildUIShowType.GuildMemList)
                    {
                        m_DynamicUI.GuildMainUI.ResetGuildMemListInfo(info);
                    }
                    memberList.Add(info);
                    isNew = true;
                    continue;
                }
            }
        }

        if (!isNew)
        {
            m_GuildMemInfoList.Add(info);
            EventMgr.Instance.FireEvent(EEventType.Guild_AddMem, info);
        }

        EventMgr.Instance.FireEvent(EEventType.Guild_MemInfoListUpdate, memberList);
        UpdateGuildMemList(true);

    }

    public void RefreshGuildMemInfo(List<GuildMemInfo> infoList)
    {
        // Same merge for a whole page, firing the update event and redrawing once after all
        // entries rather than per entry.
        List<GuildMemInfo> memberList = new List<GuildMemInfo>();
        foreach (GuildMemInfo info in infoList)
        {
            bool isNew = false;
            for (int i = 0; i < m_GuildMemInfoList.Count; i++)
            {
                GuildMemInfo member = m_GuildMemInfoList[i];
                if (member != null && info != null && info.PlayBaseInfo != null)
                {
                    if (member.PlayBaseInfo != null && info.PlayBaseInfo.CharId == member.PlayBaseInfo.CharId)
                    {
                        m_GuildMemInfoList[i] = info;
                        if (null != m_DynamicUI && null != m_DynamicUI.GuildMainUI && m_DynamicUI.GuildMainUI.ShowGuildType == GuildUIShowType.GuildMemList)
                        {
                            m_DynamicUI.GuildMainUI.ResetGuildMemListInfo(info);
                        }
                        memberList.Add(info);
                        isNew = true;
                        continue;
                    }
                }
            }

            if (!isNew)
            {
                m_GuildMemInfoList.Add(info);
                EventMgr.Instance.FireEvent(EEventType.Guild_AddMem, info);
            }
        }
        EventMgr.Instance.FireEvent(EEventType.Guild_MemInfoListUpdate, memberList);
        UpdateGuildMemList(true);
    }

    #endregion

    #region GuildMainUI.ChangeGuildIconWindow.cs
    public void OnUploadHeadIconProcess(UploadPicParam param)
    {
        if (null == param)
        {
            return;
        }
        if (param.UploadType != EUploadPicType.Guild)
        {
            return;
        }
        switch (param.CurrState)
        {
            case EUploadPicState.Failure:
                {
                    break;
                }
        }
    }

    public static void OnUploadGuildIconCallBack(UploadPicParam param)
    {
        // Upload callback for guild icons. Failure shows a tip and closes the picker; success
        // takes the server file name of the guild-icon picture, reports the upload and sends the
        // icon change. An empty server name sends nothing.
        if (null == param)
        {
            return;
        }
        if (param.UploadType != EUploadPicType.Guild)
        {
            return;
        }
        switch (param.CurrState)
        {
            case EUploadPicState.Failure:
                {
                    Instance.OnUploadHeadIconProcess(param);
                    MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.UPLOAD_HEAD_ICON_FAILED, 3f);
                    PhotoPickerMgr.Instance.CloseUI();
                    return;
                }
            case EUploadPicState.Success:
                {
                    string srvFileName = param.GetSrvFileName(EUploadSubPicType.GuildIcon);

                    if (string.IsNullOrEmpty(srvFileName))
                    {
                        return;
                    }

                    ZenvalorLog.instance.Send_UpPhoto(srvFileName, EUploadPicType.Guild);

                    Instance.Send_CSModifyGuildIconMsg(srvFileName);                    
                    break;
                }
        }
    }
    #endregion

    #region ChangeGuildName
    public void ShowChangeNameUI()
    {
        // Does not open a second rename window while one is active.
        if (null != DynamicUI.GetInstance().GuildRenameUI)
        {
            if (DynamicUI.GetInstance().GuildRenameUI.IsActive())
            {
                return;
            }
        }
        DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.GuildRenameUI, GUIBase.EUIShowType.PopChild);
    }

    /// <summary>
    /// check name and save msg send to server
    /// </summary>
    /// <param name="name"></param>
    public void Send_ChangeName(string name)
    {
        // On the builds that CommonDefines checks, with the environment switch open, the name is
        // first reviewed by the channel SDK; a JSON answer with code 201 or 202 rejects it with
        // the rename error tip. An answer that fails to parse is logged and the local check still
        // runs.
        if (CommonDefines.isZenvalorAndroidVersion() || CommonDefines.IsZENVALORIOSVersion())
        {
            if (CommonDefines.ISEnvironmentOpen())
            {
                string rJsonadf = ChannelSdkController.zenvalor_reviewNickname(name);
                try
                {
                    object jsonObject = MiniJSON.jsonDecode(rJsonadf);
                    if (null != jsonObject && jsonObject.GetType() == typeof(Hashtable))
                    {
                        Hashtable jsonData = jsonObject as Hashtable;
                        if (null != jsonData)
                        {
                            int code = 0;
                            if (jsonData.ContainsKey("code"))
                            {
                                int.TryParse(jsonData["code"].ToString(), out code);
                            }

                            string message = string.Empty;
                            if (jsonData.ContainsKey("message"))
                            {
                                message = (string)jsonData["message"];
                            }

                            if (code == 201 || code == 202)
                            {
                                MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.GUILD_RENAME_ERROR, 2f);
                                return;
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    ClientLog.Instance.Log("jsonStr err: " + e.Message);
                }
            }
        }

        // Local check: empty names and names the bad-word filter catches are rejected.
        if (string.IsNullOrEmpty(name) || BadWordParser.GetNameFilter().HasBadWord(name))
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.GUILD_RENAME_ERROR, 2f);
            return;
        }
        // Remembered for Recv_ChangeName, which applies it only after the server agrees.
        lastSaveName = name;
        CSChangeGuildNameMsg csMsg = new CSChangeGuildNameMsg();
        csMsg.GuildName = name;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(csMsg);
    }

    /// <summary>
    /// recv ckeck name msg
    /// </summary>
    /// <param name="ok"></param>
    public void Recv_ChangeName(bool ok)
    {
        // A refusal changes nothing. On success the rename window closes, the event carries the
        // new name and the GuildName setter updates the cached info and the player. Needs
        // Send_ChangeName to have stored the name first.
        if (!ok)
        {
            return;
        }
        CloseChangeNameUI();
        EventMgr.Instance.FireEvent(EEventType.Guild_ReName, lastSaveName);
        Instance.GuildName = lastSaveName;
        MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.GUILD_RENAME_OK_TIP, 3f);
    }

    /// <summary>
    /// close the change name window
    /// </summary>
    public void CloseChangeNameUI()
    {
        DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.GuildRenameUI);
    }
    #endregion

    #region 公会祝福
    /// <summary>
    /// Last name sent by Send_ChangeName; null until then.
    /// </summary>
    private string lastSaveName;

    /// <summary>
    /// 根据碎片 id 查找对应的公会
    /// </summary>
    public BaseGuild FindGuildByComposeId(int composeId)
    {
        // Scans the base guild config rows in order and returns the first whose AllGoods contains
        // the id, or null.
        List<BaseGuild> baseGuilds = DataLoader.GetInstance().GetBaseGuild();
        if (null == baseGuilds)
            return null;

        for (int i = 0, len = baseGuilds.Count; i < len; ++i)
        {
            if (null == baseGuilds[i])
                continue;

            List<int> allGoods = baseGuilds[i].AllGoods;
            if (allGoods == null)
                continue;

            for (int j = 0, len_j = allGoods.Count; j < len_j; ++j)
            {
                if (allGoods[j] == composeId)
                    return baseGuilds[i];
            }
        }
        return null;
    }

    /// <summary>
    /// 根据碎片 id 查找对应的公会等级
    /// </summary>
    public int FindGuildLevelByComposeId(int composeId)
    {
        // Level of that row, or 0 when no row contains the id.
        BaseGuild guild = FindGuildByComposeId(composeId);

        return guild != null ? guild.Level : 0;
    }

    public void Send_CSGuildWorshipMsg()
    {
        if (null == m_DynamicUI)
        {
            return;
        }
        if (null == m_DynamicUI.GuildMainUI)
        {
            return;
        }
        // Targets the player currently shown in the window; nothing is sent without one.
        PlayerAppearanceInfo pInfo = m_DynamicUI.GuildMainUI.CurrentAvtShowInfo;
        if (null == pInfo || null == pInfo.PlayerBaseInfo)
        {
            return;
        }
        CSGuildWorshipMsg msg = new CSGuildWorshipMsg();
        msg.WorshipPlayerId = pInfo.PlayerBaseInfo.CharId;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }
    #endregion

    public IxbeLix.GuildMemInfo getGuildMemberInfo(long charid)
    {
        // Linear search of loaded members by character id; null when not loaded. Entries and their
        // base info must be non-null here.
        IxbeLix.GuildMemInfo resule = null;
        if (m_GuildMemInfoList == null)
        {
            return resule;
        }

        for (var i = 0; i < m_GuildMemInfoList.Count; i++)
        {
            IxbeLix.GuildMemInfo info = m_GuildMemInfoList[i];
            if (info.PlayBaseInfo.CharId == charid)
            {
                resule = info;
                break;
            }
        }
        return resule;
    }

    #region 工会商店

    /// <summary>
    /// Shop cache: the version sent with each query, the sorted flat item list and the same items
    /// split into pages keyed 0, 1, 2 and so on.
    /// </summary>
    int m_shopDataVer = 0;
    Dictionary<int, List<GuildShopItemInfo>> m_shopItemInfoCacheDic = new Dictionary<int, List<GuildShopItemInfo>>();
    List<GuildShopItemInfo> m_shopInfosCacheList = new List<GuildShopItemInfo>();

    public int GetShopPageCount()
    {
        // Number of pages built by ParseItemInfoToPage.
        return m_shopItemInfoCacheDic.Count;
    }

    public List<GuildShopItemInfo> GetShopPageItemInfos(int pageNum)
    {
        // Null for a page number that has not been built.
        if (m_shopItemInfoCacheDic.ContainsKey(pageNum))
            return m_shopItemInfoCacheDic[pageNum];
        return null;
    }

    public GuildShopItemInfo GetShopItemInfo(int confId)
    {
        // Linear search of the flat list by config id.
        for (int i = 0; i < m_shopInfosCacheList.Count; i++)
        {
            GuildShopItemInfo itemInfo = m_shopInfosCacheList[i];
            if (itemInfo != null && itemInfo.Id == confId)
            {
                return itemInfo;
            }
        }
        return null;
    }

    public void Send_CSGuilShopInfo()
    {
        CSQueryGuildShop msg = new CSQueryGuildShop();
        // Sends the cached version; ClearCache resets it to 0.
        msg.Version = m_shopDataVer;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg, 2.0f, true);
    }

    public void Recv_SCGuildShopInfo(TBase _msg)
    {
        SCGuildShopMsg msg = (SCGuildShopMsg)_msg;
        if (msg == null)
            return;
        // A message without the items field is dropped entirely, removals included; otherwise its
        // version is stored.
        if (!msg.__isset.items)
            return;
        m_shopDataVer = msg.Version;

        if (msg.__isset.toRemoveIds)
        {
            // Removes cached items by id; unknown ids are skipped.
            for (int i = 0; i < msg.ToRemoveIds.Count; i++)
            {
                GuildShopItemInfo itemInfo = GetShopItemInfo(msg.ToRemoveIds[i]);
                if (itemInfo != null)
                    m_shopInfosCacheList.Remove(itemInfo);
            }
        }

        if (msg.__isset.items)
        {
            // New ids are appended; for known ids only amount left, buy times and price are
            // updated in place.
            for (int i = 0; i < msg.Items.Count; i++)
            {
                GuildShopItemInfo recvItemInfo = msg.Items[i];
                if (recvItemInfo == null)
                    continue;
                GuildShopItemInfo localInfo = GetShopItemInfo(recvItemInfo.Id);
                if (localInfo == null)
                    m_shopInfosCacheList.Add(recvItemInfo);
                else
                {
                    localInfo.AmountLeft = recvItemInfo.AmountLeft;
                    localInfo.BuyTimes = recvItemInfo.BuyTimes;
                    localInfo.Price = recvItemInfo.Price;
                }
            }
        }

        if (msg.__isset.toRemoveIds ||
            msg.__isset.items)
        {
            // After merging, the list is sorted and split into pages again before listeners are
            // told.
            SortShopData();
            ParseItemInfoToPage();
        
            EventMgr.Instance.FireEvent(EEventType.Guild_Shop_UpdateDataList, null);
        }
    }

    void SortShopData()
    {
        // Puts guild-private items (IsPrivateGuildItem above 0) first, sorted by that value then
        // id, both descending, followed by the rest by id ascending. Example: private (2, id 5),
        // (1, id 3), (1, id 9) and normal ids 7 and 4 end up as (2,5), (1,9), (1,3), 4, 7.
        List<GuildShopItemInfo> privateItemInfos = new List<GuildShopItemInfo>();
        List<GuildShopItemInfo> normalItemInfos = new List<GuildShopItemInfo>();
        for (int i = 0; i < m_shopInfosCacheList.Count; ++i )
        {
            GuildShopItemInfo info = m_shopInfosCacheList[i];
            if (info == null)
                continue;
             if (info.IsPrivateGuildItem > 0)
            {
                privateItemInfos.Add(info);
            }
            else
            {
                normalItemInfos.Add(info);
            } 
        }
        privateItemInfos.Sort(SortShopPrivateItem);
        normalItemInfos.Sort(SortShopNormalItem);
        privateItemInfos.AddRange(normalItemInfos);
        m_shopInfosCacheList.Clear();
        m_shopInfosCacheList.AddRange(privateItemInfos);

    }

    int SortShopPrivateItem(GuildShopItemInfo info1, GuildShopItemInfo info2)
    {
        // Returning -1 puts info1 first, so the larger private value and then the larger id come
        // first.
        if( info1.IsPrivateGuildItem < info2.IsPrivateGuildItem)
        {
            return 1;
        }else if( info1.IsPrivateGuildItem > info2.IsPrivateGuildItem)
        {
            return -1;
        }
        else
        {
            if( info1.Id < info2.Id )
            {
                return 1;
            }
            else if (info1.Id > info2.Id)
            {
                return -1;
            }
            else
            {

             return 0;   
            }
        }
    }

    int SortShopNormalItem(GuildShopItemInfo info1, GuildShopItemInfo info2)
    {
        // Ascending by id; equal ids compare as 0.
        if (info1.Id < info2.Id)
        {
            return -1;
        }
        else if (info1.Id > info2.Id)
        {
            return 1;
        }
        return 0;
    }

    /// <summary>
    /// Rebuilds the pages from the sorted list, so a shorter list leaves no pages past its end.
    /// </summary>
    void ParseItemInfoToPage()
    {
        m_shopItemInfoCacheDic.Clear();
        // 14 items give 14 / 6 = 2 full pages plus one for the remainder of 2, so pages 0, 1 and 2
        // hold items 0-5, 6-11 and 12-13.
        int pageCount = m_shopInfosCacheList.Count / COUNT_PER_SMALL_PAGE;
        if (m_shopInfosCacheList.Count % COUNT_PER_SMALL_PAGE != 0)
            pageCount++;
        for (int i = 0; i < pageCount; i++)
        {
            int begin = i * COUNT_PER_SMALL_PAGE;
            int end = (i + 1) * COUNT_PER_SMALL_PAGE;
            // The last page stops at the end of the list.
            end = Mathf.Min(end, m_shopInfosCacheList.Count);
            List<GuildShopItemInfo> pageInfos = new List<GuildShopItemInfo>();
            for (int j = begin; j < end; j++)
            {
                pageInfos.Add(m_shopInfosCacheList[j]);
            }
            m_shopItemInfoCacheDic[i] = pageInfos;
        }
    }

    public void Send_CSBuyGuildItem(int buyItemID)
    {
        CSBuyGuildItem msg = new CSBuyGuildItem();
        msg.ItemId = buyItemID;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }

    public void Recv_SCGuildBuyItemSucc(TBase _msg)
    {
        SCGuildBuyItemSucc msg = (SCGuildBuyItemSucc)_msg;

        if (msg == null)
            return;
        // Needs both id and amount left in the message before anything is shown or changed.
        if (!msg.__isset.id)
            return;
        if (!msg.__isset.amountLeft)
            return;
        MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.Guild_ShopBuyItemSuccess, 2.0f);

        int priceGap = 0;
        GuildShopItemInfo itemInfo = GetShopItemInfo(msg.Id);
        if (itemInfo != null)
        {
            // The price gap is the next price minus the cached price, e.g. 100 to 120 gives 20;
            // the cached item then takes the new amount and price and one more buy, and the window
            // gets the item id and the gap.
            priceGap = msg.NextPrice - itemInfo.Price;
            itemInfo.AmountLeft = msg.AmountLeft;
        }
        if (itemInfo != null)
        {
            itemInfo.Price = msg.NextPrice;
            itemInfo.BuyTimes += 1;
        }
 
        GUIGuildMain ui = DynamicUI.GetInstance().GuildMainUI;
        if (ui != null)
            ui.BuyItemSuccessHandler(itemInfo.Id, priceGap);
    }

    public void send_CSRefreshGuildShop()
    {
        CSRefreshGuildShop msg = new CSRefreshGuildShop();
        msg.StartIndex = 0;
        // Asks for a refresh of 30 items from index 0.
        msg.Size = 30;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }
    #endregion 

    #region OneBtn

    public void send_OneBtnHandle(bool isAgree)
    {
        CSHandleAllGuildApply msg = new CSHandleAllGuildApply();
        // true accepts and false rejects all pending applications in one request.
        msg.Allow = isAgree;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }

    #endregion 

    //-------------------------公会相关红点-----------------------------------

    public void Query_RedTipsState()
    {
        CSQueryGuildRedPointMsg msg = new CSQueryGuildRedPointMsg();
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }

    public void Receive_RedTipsState(TBase msg)
    {
        if (null == msg)
        {
            return;
        }
        SCGuildRedPointNotice ntf = msg as SCGuildRedPointNotice;
        // Passes the notice's Index bitmask on to listeners; RedTipsState tests its bits.
        EventMgr.Instance.FireEvent(EEventType.GuildApplyTips, ntf.Index);
    }

    /// <summary>
    /// 计算公会红点提示 OpenTopValue | OpenBottomValue
    /// </summary>
    /// <param name="eType"></param>
    /// <param name="openValue"></param>
    /// <returns></returns>
    public bool RedTipsState(EGuildRedTips eType, short openValue)
    {
        int index = (int)eType;
        // Tests one bit of openValue at the position given by the tip type. APPLY is bit 0:
        // openValue 5 (binary 101) gives true, 4 (binary 100) gives false.
        return ((1 << index) & openValue) == (1 << index);
    }

    public enum EGuildRedTips
    {
        /// <summary>
        /// Each member is a bit position in the red-point mask.
        /// </summary>
        APPLY = 0,
    }
}
