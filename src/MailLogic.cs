/*
 * Keeps the mail list of the controlled character, sorted by descending MailId, in one lazily
 * created shared instance. Server list pages, pushed new mail and detail replies feed the list,
 * while mails whose reward was taken are cached in MailRecord.bytes and merged back in whenever a
 * page is requested. Per-mail read, unread and taken states are mirrored to
 * FWQMailStateRecord.bytes, which is re-read on each lookup or sync. Receive-all is a chain: the
 * flag is set, the first untaken mail's detail is requested, the detail reply asks for the reward,
 * and the reward reply moves on to the next untaken mail. UI updates reach MailUI only when it
 * exists and is active.
 */
using System;
using System.Collections.Generic;
using System.IO;
using IxbeLix;
using UnityEngine;
using System.Runtime.Serialization.Formatters.Binary;
using Thrift.Protocol;
using GUIDefines;

public class MailLogic
{
    public int StartMailCount = 0;         /// 开始邮件Index（相对于数据库全部邮件）
    public int MaxQueryMailCount = 3;     /// 每次拉取邮件个数

    private int m_curIdx = 0;                                   // 当前显示邮件原始数据索引
    private static MailLogic mInstance = null;                 /// 单例实例
    /// <summary>
    /// Only entries whose playerCharID matches the controlled character get in, through
    /// addMailDataInfoLst. That method keeps MailIds unique and re-sorts the list in descending
    /// MailId order after every add. Server mails and cached taken mails both live here.
    /// </summary>
    public List<MailDataInfo> m_MailDataInfoLst = new List<MailDataInfo>(); //Mail实体列表
    /// <summary>
    /// QueryMailListMsg replaces this list wholesale with the file contents, and
    /// SaveMailDataToClientConfigDB writes it back. The file is shared, so the list can hold
    /// entries of other characters; QueryLocalMailCount filters them out.
    /// </summary>
    public List<MailDataInfo> m_MaildataInfoClientLst = new List<MailDataInfo>();//读取本地数据库中存储的，已领取（存储在本地数据库中）的邮件实体列表
    /// <summary>
    /// Set to the MailId of the last mail in each non-empty page and sent as CurrentMailId with the
    /// next list request. CloseUI resets it to 0.
    /// </summary>
    private long m_LastMailID = 0;              /// 上一批邮件的最大MailID
    /// <summary>
    /// Every state lookup or sync reassigns this from the file, so the in-memory copy only reflects
    /// the last read.
    /// </summary>
    public List<FWQMailState> m_FWQMailStateLst = new List<FWQMailState>();                /// 服务器邮件状态（只有未读和已读状态）列表，客户端使用这个列表配合领取奖励的邮件列表保存的状态值定位邮件，读取个数限制在INT_MAX
    private long m_CurSelectMailItemID = 0;     /// 当前选中Mail的MailID

    private bool m_bAskMoreMailList = false;   /// 请求新一批的列表
    private int m_MailPageMaxCount = 9;         /// 一次请求邮件的数量，有服务器下发，不用客户端配置
    private int m_iNewMailCount = 0;
    /// <summary>
    /// Holds the server total plus this character's cached mails, as of the last list reply. It
    /// goes up by one for each pushed mail and down by one, not below zero, on each delete.
    /// MaxMailCount returns it.
    /// </summary>
    private int m_TotalMailCount = 0;

    /// <summary>
    /// Replaced by the server's unread number on each list reply or SetNewMailCount. It is
    /// incremented per pushed mail and decremented only when an UNREAD mail becomes READ.
    /// ShowNewMailRemind shows its reminder only when this is above zero.
    /// </summary>
    private int m_UnreadTotalMailCount = 0;
    public bool bQueryMailLst = false;             /// 此次登录邮件是否已经请求过
    private bool m_bOnReceiveAll = false;            /// 当前是否在处理全部领取邮件标记，为true则在领取完毕后，继续领取未领取的邮件

    /// <summary>
    /// Creates the shared instance on first access; every caller then shares its lists, counters
    /// and flags.
    /// </summary>
    public static MailLogic Instance
    {
        get
        {
            if (mInstance == null)
            {
                mInstance = new MailLogic();
            }
            return mInstance;
        }
    }
    public int MailPageMaxCount
    {
        get
        {
            return m_MailPageMaxCount;
        }
        set
        {
            m_MailPageMaxCount = value;
        }
    }

    /// <summary>
    /// 是否可以从服务器获取新的邮件列表信息
    /// </summary>
    public bool bAskMoreMailLst
    {
        get
        {
            return m_bAskMoreMailList;
        }
        set
        {
            m_bAskMoreMailList = value;
        }
    }

    /// <summary>
    /// 服务器返回的上一批邮件MailID
    /// </summary>
    public long LastMailID
    {
        get
        {
            return m_LastMailID;
        }
        set
        {
            m_LastMailID = value;
        }
    }

    ~MailLogic()
    {
    }

    /// <summary>
    /// Written with BinaryFormatter as part of the cache list. The whole object graph, including
    /// the Mail and SCShowMailInfoMsg objects, must be serializable, or the save throws and the
    /// error is logged.
    /// </summary>
    [Serializable]
    public class MailDataInfo
    {
        [SerializeField]
        public Mail mailItem;                           //邮件内容
        [SerializeField]
        public SCShowMailInfoMsg mailInfoItem;          //邮件详细内容（包括邮件的奖励等）
        /// <summary>
        /// Holds a ClientMailStateEm value cast to int.
        /// </summary>
        [SerializeField]
        public int ClientMailState;                     //邮件状态，已读，未读，已领取
        [SerializeField]
        public long playerCharID;                       //领取该邮件的CharID，此值用于在切换角色时，可以正常显示邮件
        [SerializeField]
        public bool isHavePrize = false;                //是否包含有奖励，包括内容标记
    }
    /// <summary>
    /// One entry of FWQMailStateRecord.bytes. addFWQMailStateLst writes it with the mail's
    /// ClientMailState, and findMailStateFromFWQMailStateLst reads it back.
    /// </summary>
    [Serializable]
    public class FWQMailState
    {
        [SerializeField]
        public long MailID;
        [SerializeField]
        public int MailState;
    }
    /// <summary>
    /// 客户端邮件状态
    /// </summary>
    public enum ClientMailStateEm
    {
        UNREAD = 0,// 未读并且未领取
        READ = 1,  // 已读
        /// <summary>
        /// ModifyMailState never moves a mail out of this state, and only mails in this state can
        /// be deleted.
        /// </summary>
        READYTAKE = 2,// 已领取
    }

    /// <summary>
    /// 清空邮件信息
    /// </summary>
    public void ClearMailInfo()
    {
        // Only memory is cleared. The cache file and LastMailID stay, so the next QueryMailListMsg
        // reloads the cached mails.
        m_MailDataInfoLst.Clear();
        m_MaildataInfoClientLst.Clear();
    }
    /// <summary>
    /// 设置未读邮件的个数
    /// </summary>
    public void SetNewMailCount(short iCount)
    {
        // Both counters get the server-sent value. The unread total is then adjusted locally until
        // the next list reply overwrites it.
        m_iNewMailCount = iCount;
        m_UnreadTotalMailCount = iCount;
    }

    /// <summary>
    /// Starts or cancels the receive-all chain. Clearing the flag stops RecvRewardMailMsg from
    /// requesting the next mail.
    /// </summary>
    public void SetIsOnReceiveAll(bool bFlag)
    {
        m_bOnReceiveAll = bFlag;
    }

    /// <summary>
    /// 当前选中的邮件Item索引
    /// </summary>
    public long CurSelectMailItemID
    {
        // Reply handlers compare this against a reply's MailId to decide whether to refresh the
        // right-hand detail panel. SelectFirstItem sets it.
        set
        {
            m_CurSelectMailItemID = value;
        }
        get
        {
            return m_CurSelectMailItemID;
        }
    }
    
    /// <summary>
    /// Resolved from GlobalScriptInstanceMgr on every access rather than cached.
    /// </summary>
    private ClientNetwork clientNetwork { get { return GlobalScriptInstanceMgr.Instance._NetWork; } }
    public int curIdx
    {
        get { return m_curIdx; }
        set { m_curIdx = value; }
    }
    /// <summary>
    /// 当前已经显示的连接邮件的个数
    /// </summary>
    private int GetOnlienMailCount()
    {
        if (m_MailDataInfoLst != null)
        {
            int count2 = m_MailDataInfoLst.Count;
            int iLocalMailCount = QueryLocalMailCount();
            if(count2 >= iLocalMailCount)
            {
                count2 -= iLocalMailCount;
            }
            return count2;
        }
        return 0;
    }


    /// <summary>
    /// 查询缓存中邮件数量，用来纠正服务器返回总邮件
    /// </summary>
    /// <returns></returns>
    private int QueryLocalMailCount()
    {
        // Reads and deserializes the whole cache file on every call. The read yields an empty list
        // when the file is missing, empty or unreadable.
        List<MailDataInfo> localMailList = ReadMailDataFromConfigDB();
        if (localMailList == null)
            return 0;
        int localMailCount = 0;
        if (localMailList.Count == 0)
            return localMailCount;
        else
            localMailCount = 0;

        for (int i = 0, count = localMailList.Count; i < count; i++)
        {
            MailDataInfo info = localMailList[i];
            if (info == null)
                continue;

            // Only entries saved by the current controlled character are counted, since the cache
            // file is shared between characters.
            if (info.playerCharID == PlayerControl.GetInstance().ControlPlayer.CharId)
                localMailCount++;
        }
        return localMailCount;
    }

    /// <summary>
    /// 将缓存中已显示邮件加入新的邮件列表中显示
    /// </summary>
    /// <returns></returns>
    private void addClientMailDataInfoListToMailList()
    {
        // Replaces the in-memory cache with the file contents, discarding any entry that was not
        // saved.
        m_MaildataInfoClientLst = ReadMailDataFromConfigDB();
        if(m_MaildataInfoClientLst != null)
        {
            int count = this.m_MaildataInfoClientLst.Count;
            for (int i = 0; i < count; i++)
            {
                MailDataInfo info = m_MaildataInfoClientLst[i];
                if (info == null)
                    continue;
                if (info.mailItem != null)
                    info.mailItem.HasRead = true;

                addMailDataInfoLst(info);
            }
        }
    }

    #region Mail条目状态快捷处理,获取后直接调用curmail进行操作


    /// <summary>
    /// 请求当前服务器邮件允许保存的邮件个数
    /// </summary>
    public void QueryMailPageSize()
    {
        CSGetMailPageSizeMsg msg = new CSGetMailPageSizeMsg();
        clientNetwork.StartSendMsg(msg);
    }

    /// <summary>
    /// 请求新一批邮件，并将本地缓存的已领取邮件加入列表
    /// </summary>
    public void QueryMailListMsg()
    {
        CSQueryReciveMailMsg msg = new CSQueryReciveMailMsg();
        msg.CurrentMailId = this.LastMailID;    //获取最后一封邮件ID，根据此ID请求新一批邮件
        msg.PageSize = MailPageMaxCount;        //设定每次请求邮件个数（有服务器规定）
        clientNetwork.StartSendMsg(msg);

        // The merge runs right after the request is sent, before the reply arrives. Cached mails
        // therefore enter the list first, and RecvMailListMsg merges and sorts the server page in
        // later.
        addClientMailDataInfoListToMailList(); //将本地缓存中的邮件，插入邮件列表中
        return;
    }

    /// <summary>
    /// 返回邮件列表
    /// </summary>
    /// <param name="_msg"></param>
    public void RecvMailListMsg(TBase _msg)
    {
        // A null message stays null and leads to the else branch; a message of another type throws
        // on this cast.
        SCReciveMailMsg msg = (SCReciveMailMsg)_msg;
        int mailCount;
        MailDataInfo info;

        if (msg != null && msg.Mails != null)
        {
            ClientLog.Instance.LogEx("mailTotal:  " + msg.TotalMailNumber + "  mialCount:  " + msg.Mails.Count);
            // Example: a server total of 20 with 3 cached mails of this character gives 23.
            m_TotalMailCount = msg.TotalMailNumber + QueryLocalMailCount() ;//更正服务器返回的总邮件个数(加上客户端缓存中已阅读的邮件)
            m_UnreadTotalMailCount = msg.UnReadNumber;
            // Runs before this page's mails are added. Paging continues while the server-sourced
            // count is below the server total. Example: 12 listed with 3 cached gives 9, and 9 <
            // 20, so more pages may be requested.
            if (GetOnlienMailCount() >= msg.TotalMailNumber)
                bAskMoreMailLst = false;
            else
                bAskMoreMailLst = true;
            mailCount = msg.Mails.Count;

            for (int i = 0; i < mailCount; i++)
            {
                info = new MailDataInfo();
                info.ClientMailState = findMailStateFromFWQMailStateLst(msg.Mails[i].MailId);
                info.mailItem = msg.Mails[i];
                // Stamping the current character is what lets addMailDataInfoLst accept the entry.
                info.playerCharID = PlayerControl.GetInstance().ControlPlayer.CharId;   //存储领取该邮件的CharID
                info.isHavePrize = msg.Mails[i].HasAward;
                // The server's HasRead flag decides between READ and UNREAD here, replacing the
                // state taken from the state file.
                info.ClientMailState = msg.Mails[i].HasRead ? (int)ClientMailStateEm.READ : (int)ClientMailStateEm.UNREAD;
                addMailDataInfoLst(info);
            }

            // LastMailID takes the last mail of the page in the order the server sent it, not the
            // order of the sorted list.
            if (msg.Mails.Count > 0)
                LastMailID = msg.Mails[msg.Mails.Count - 1].MailId;
        }
        else
        {
            // A null reply or a missing mail list stops further paging.
            bAskMoreMailLst = false;
        }

        // Set even for an empty reply, so callers see this login's list as requested.
        bQueryMailLst = true;
        
        // 邮件列表更新
        GUIMail TempUI = DynamicUI.GetInstance().MailUI;
        if (TempUI != null)
        {
            // The right-hand content panel is shown only when the corrected total is above zero.
            TempUI.setMailRightContentUIVisble(MaxMailCount() > 0);
            TempUI.setMailCount();
        }

        //邮件更新事件
        EventMgr.Instance.FireEvent(EEventType.Mail_UpdateNewMailCount, true);

        // Refresh runs before selection. SelectFirstItem then picks index 0 of the sorted list,
        // which holds the highest MailId.
        RefreshMailUIList();
        SelectFirstItem();
    }


    /// <summary>
    /// 请求领取邮件附件
    /// </summary>
    /// <param name="mailID"></param>
    public void QueryRewardMailMsg(long mailID)
    {
        CSGetRewardByMailMsg msg = new CSGetRewardByMailMsg();
        msg.MailId = mailID;
        clientNetwork.StartSendMsg(msg);
    }
    /// <summary>
    /// 设置邮件为【已领取】的状态
    /// </summary>
    /// <param name="_msg"></param>
    private void SetMailStateREADYTAKE(SCGetRewardByMailOkMsg msg)
    {
        // Runs the full reward-reply path on a locally built message. A mail without prizes is
        // therefore cached and marked taken as if a reward had been confirmed, and a receive-all
        // chain advances. The selected mail's panel then switches to its no-prize state.
        RecvRewardMailMsg(msg);

        if(CurSelectMailItemID == msg.MailId)
        {
            if(DynamicUI.GetInstance().MailUI != null && DynamicUI.GetInstance().MailUI.IsActive())
                DynamicUI.GetInstance().MailUI.ChangeMailNoPrizeState();
        }
    }
    /// <summary>
    /// 领取邮件附件返回
    /// </summary>
    /// <param name="_msg"></param>
    public void RecvRewardMailMsg(TBase _msg)
    {
        SCGetRewardByMailOkMsg msg = (SCGetRewardByMailOkMsg)_msg;
        if(msg == null)
            return;

        // 标记邮件为已领取状态
        ModifyMailState(msg.MailId,MailLogic.ClientMailStateEm.READYTAKE);
        
        // 取出该邮件信息，缓存至本地文件
        MailDataInfo info = getMailDataInfo(msg.MailId);
        if(info != null && info.mailItem != null)
        {
            addMailDataClientInfoLst(info);
            SaveMailDataToClientConfigDB();

            ResetMailSummaryItem(info.mailItem.MailId);
            if (CurSelectMailItemID == msg.MailId && DynamicUI.GetInstance().MailUI != null)
            {
                if(DynamicUI.GetInstance().MailUI.IsActive())
                    DynamicUI.GetInstance().MailUI.ChangeMailOkBtnToLabel();
            }
        }

        if(m_bOnReceiveAll)
        {
            // The search starts at the index of the mail just taken, which is now READYTAKE and so
            // gets skipped. The next untaken mail in descending MailId order is returned, or 0,
            // which ends the chain.
            long nextMailID = GetNextUnreceivedMailID(msg.MailId);
            if(nextMailID != 0)
            {
                // The chain continues through the detail step. Cached detail goes straight to the
                // reward request; otherwise the server is asked and RecvShowMailInfoMsg continues.
                QueryShowMailinfoMsg(nextMailID);
            }
            else
            {
                m_bOnReceiveAll = false;
            }
        }
    }
    /// <summary>
    /// 领取所有邮件Prizes
    /// </summary>
    public void QueryReceiveAllMail()
    {
        // A call while a chain is already running does nothing, so only one chain runs at a time.
        if(m_bOnReceiveAll == false)
        {
            //设置全部领取标记为True
            m_bOnReceiveAll = true;

            // With no argument, the scan starts at index 0 and finds the first entry not in
            // READYTAKE.
            long nextMailID = GetNextUnreceivedMailID();
            if (nextMailID != 0)
            {
                QueryShowMailinfoMsg(nextMailID);
            }
            else
            {
                m_bOnReceiveAll = false;
            }
        }
    }
    /// <summary>
    /// callback
    /// </summary>
    /// <param name="bOK"></param>
    /// <param name="szInputString"></param>
    /// <param name="param"></param>
    public void GetMessageBoxInputString(bool bOK, string szInputString, System.Object param)
    {
        string szPassword = szInputString;
        
    }

    /// <summary>
    /// Returns 0 when no untaken entry remains at or after the start index. A lCurMailID that is
    /// not in the list restarts the scan at 0. Example: states [READYTAKE, READ, UNREAD], starting
    /// from the first mail, returns the second mail's MailId.
    /// </summary>
    private long GetNextUnreceivedMailID(long lCurMailID = 0)
    {
        long lMailID = 0;
        int startIndex = 0;
        int count;
        MailDataInfo info;

        if(lCurMailID != 0)
        {
            startIndex = GetMailIndexByMailID(lCurMailID);
            if (startIndex == -1)
            {
                startIndex = 0;
            }
        }

        count = m_MailDataInfoLst.Count;
        while(startIndex < count)
        {
            info = m_MailDataInfoLst[startIndex];
            if(info == null || info.ClientMailState == (int)ClientMailStateEm.READYTAKE)
            {
                ++startIndex;
                continue;
            }
            else
            {
                // Entries added through addMailDataInfoLst always have a mailItem.
                lMailID = info.mailItem.MailId;
                break;
            }
        }
        return lMailID;
    }
    /// <summary>
    /// Linear search that returns the index of the first entry with this MailId, or -1 when there
    /// is none.
    /// </summary>
    private int GetMailIndexByMailID(long lMailID)
    {
        int retvalue      = -1;
        int mailCount     = m_MailDataInfoLst.Count;
        MailDataInfo info = null;

        for(int i = 0; i < mailCount; ++i)
        {
            info = m_MailDataInfoLst[i];
            if(info == null)
            {
                continue;
            }
            else if(info.mailItem != null)
            {
                if(info.mailItem.MailId == lMailID)
                {
                    retvalue = i;
                    break;
                }
            }
        }
        return retvalue;
    }

    /// <summary>
    /// 查询指定邮件详细内容，并标记为已读状态
    /// </summary>
    /// <param name="mailID"></param>
    public void QueryShowMailinfoMsg(long mailID)
    {
        // When the entry already holds a detail reply with a nonzero MailId, that detail is reused
        // without a server round trip. This reuse path does not mark the mail read; only the
        // server path through RecvShowMailInfoMsg does.
        MailDataInfo info;

        info = getMailDataInfo(mailID);
        if(info != null && info.mailInfoItem != null && info.mailInfoItem.MailId != 0)
        {   //			处理当前选中的邮件
            // Only the selected mail's detail is pushed to the right-hand panel; other mails are
            // only fetched.
            if (CurSelectMailItemID == info.mailItem.MailId)
            {                
                ShowMailInfoDataContent(info.mailInfoItem);
            }
            // During a receive-all chain, a mail with cached detail goes straight to the reward
            // request, with no prize check at this point.
            if (m_bOnReceiveAll)
            {
                QueryRewardMailMsg(mailID);
            }
        }
        else
        {
            CSShowMailInfoMsg msg = new CSShowMailInfoMsg();
            msg.MailId = mailID;
            clientNetwork.StartSendMsg(msg);            
        }
    }
    /// <summary>
    /// 邮件详细信息
    /// </summary>
    /// <param name="_msg"></param>
    public void RecvShowMailInfoMsg(TBase _msg)
    {
        SCShowMailInfoMsg msg = (SCShowMailInfoMsg)_msg;
        if (msg == null)
            return;

        // 标记邮件为已读状态
        ModifyMailState(msg.MailId, ClientMailStateEm.READ);

        MailDataInfo info = getMailDataInfo(msg.MailId);
        if (info != null)
        {
            // Storing the reply lets later QueryShowMailinfoMsg calls serve the detail locally.
            info.mailInfoItem = msg;

            // 增加邮件详情属性信息
            addMailDataInfoLst(info);

            //左侧邮件摘要状态更新
            if(info.mailItem != null)
            {
                ResetMailSummaryItem(info.mailItem.MailId);
            }

            //右侧邮件显示详细内容
            if (CurSelectMailItemID == msg.MailId)
            {
                ShowMailInfoDataContent(info.mailInfoItem);
            }

            //处理标记全是否被置位，如果是则继续领取剩下的附件信息
            if(m_bOnReceiveAll && CheckMailIsHavePrize(msg))
            {
                this.QueryRewardMailMsg(msg.MailId);
            }
        }

        // A mail without prizes is treated as taken at once: a locally built reward reply goes
        // through SetMailStateREADYTAKE, which caches the mail and advances any chain.
        if(!CheckMailIsHavePrize(msg))
        {
            //附件为空,认为已领取
            SCGetRewardByMailOkMsg okMsg = new SCGetRewardByMailOkMsg();
            okMsg.MailId = msg.MailId;
            SetMailStateREADYTAKE(okMsg);
        }
    }
    /// <summary>
    /// 收到新邮件
    /// </summary>
    /// <param name="_msg"></param>
    public void RecvNewMailMsg(TBase _msg)
    {
        SCNewMailMsg msg = (SCNewMailMsg)_msg;
        // A null Mail returns before any counter changes.
        if (msg.Mail == null)
            return;

        MailDataInfo info = new MailDataInfo();
        // Unlike RecvMailListMsg, the state here comes from the state file. It is 0 (UNREAD) when
        // the MailId has no entry there.
        info.ClientMailState = findMailStateFromFWQMailStateLst(msg.Mail.MailId);
        info.mailItem = msg.Mail;
        info.playerCharID = PlayerControl.GetInstance().ControlPlayer.CharId;
        info.isHavePrize = msg.Mail.HasAward;
        addMailDataInfoLst(info);

        // Each pushed mail raises both totals by one, whatever state was read for it.
        m_TotalMailCount++;
        m_UnreadTotalMailCount++;

        //邮件更新事件
        EventMgr.Instance.FireEvent(EEventType.Mail_UpdateNewMailCount, true);

        RefreshMailUIList();

        if (DynamicUI.GetInstance().MailUI != null && DynamicUI.GetInstance().MailUI.IsActive())
        {
            DynamicUI.GetInstance().MailUI.setMailRightContentUIVisble(true);
            DynamicUI.GetInstance().MailUI.setMailCount();
        }
    }
    /// <summary>
    /// 修改邮件状态
    /// </summary>
    /// <param name="mailID"></param>
    /// <param name="mailState"></param>
    public void ModifyMailState(long mailID, ClientMailStateEm mailState)
    {
        //未读邮件标记为已读时，未读计数-1；已领取的邮件不再修改状态
        MailDataInfo info = getMailDataInfo(mailID);
        if (info == null)
            return;

        // Example: UNREAD to READ with an unread total of 5 gives 4. READ to READ leaves the total
        // unchanged. A READYTAKE mail keeps its state.
        if (info.ClientMailState != (int)ClientMailStateEm.READYTAKE)
        {
            if (info.ClientMailState == (int)ClientMailStateEm.UNREAD
                && mailState == ClientMailStateEm.READ)
            {
                if (m_UnreadTotalMailCount > 0)
                    m_UnreadTotalMailCount--;
            }

            info.ClientMailState = (int)mailState;
        }

        // Syncs the state of every listed mail, not just this one, into FWQMailStateRecord.bytes,
        // even when nothing changed.
        addFWQMailStateLst();
        
        //刷新界面
        if (DynamicUI.GetInstance().MailUI != null && DynamicUI.GetInstance().MailUI.IsActive())
        {
            DynamicUI.GetInstance().MailUI.setMailCount();
        }
    }
    /// <summary>
    /// 查找邮件
    /// </summary>
    /// <param name="mailID"></param>
    /// <returns></returns>
    public MailDataInfo getMailDataInfo(long mailID)
    {
        // Linear scan that returns the first entry with this MailId, or null. addMailDataInfoLst
        // keeps MailIds unique in this list.
        MailDataInfo retinfo = null;

        if (m_MailDataInfoLst != null)
        {
            int length = m_MailDataInfoLst.Count;
            for (int i = 0; i < length; ++i)
            {
                MailDataInfo info = m_MailDataInfoLst[i];

                if (info != null && info.mailItem != null && info.mailItem.MailId == mailID)
                {
                    retinfo = m_MailDataInfoLst[i];
                    break;
                }
            }
        }

        return retinfo;
    }
    /// <summary>
    /// 查找该邮件是否存储在数据库中
    /// </summary>
    /// <param name="mailID"></param>
    /// <returns></returns>
    MailDataInfo getMailDataClientInfo(long mailID)
    {
        // Same search over the cache list; addMailDataClientInfoLst keeps MailIds unique there.
        MailDataInfo retinfo = null;

        if (m_MaildataInfoClientLst != null)
        {
            int length = m_MaildataInfoClientLst.Count;
            for (int i = 0; i < length; ++i)
            {
                MailDataInfo info = m_MaildataInfoClientLst[i];

                if (info != null && info.mailItem != null && info.mailItem.MailId == mailID)
                {
                    retinfo = m_MaildataInfoClientLst[i];
                    break;
                }
            }
        }

        return retinfo;
    }
    /// <summary>
    /// 删除邮件数据
    /// </summary>
    /// <param name="mailID"></param>
    public void ReMoveMailDataInfoItem(long mailID)
    {
        // Only opens a confirmation box. The deletion happens in DelMailConfirmCallBack, which
        // receives the MailId boxed as the parameter.
        MessageBox.Instance.CreateMessageIdBox(MESSAGE_ID.DEL_MAIL_CONFIRM, new MessageBox.MsgBoxCallback(DelMailConfirmCallBack), mailID);
        return;
    }
    /// <summary>
    /// 删除邮件
    /// </summary>
    /// <param name="ok"></param>
    /// <param name="param"></param>
    private void DelMailConfirmCallBack(bool ok, System.Object param)
    {
        if (ok)
        {
            if (param == null)
                return;

            // The parameter must be a boxed long; any other type throws on this unboxing.
            long id = (long)param;
            MailDataInfo delinfo = getMailDataInfo(id);
            if (delinfo == null)
                return;

            // Only taken mails can be deleted. UNREAD and READ mails show a tip for two seconds
            // and stay in the list.
            if (delinfo.ClientMailState == (int)ClientMailStateEm.UNREAD || delinfo.ClientMailState == (int)ClientMailStateEm.READ)
            {
                MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.MAIL_UNTAKENODEL, 2f);
                return;
            }
            else
            {
                m_MailDataInfoLst.Remove(delinfo);

                // The mail is removed from the cache as well, and the cache file is rewritten
                // below, so it does not come back on the next list request.
                m_MaildataInfoClientLst.RemoveAll(x => x != null && x.mailItem != null && x.mailItem.MailId == id);

                if (m_TotalMailCount > 0)
                    m_TotalMailCount--;
            }

            if (DynamicUI.GetInstance().MailUI != null && DynamicUI.GetInstance().MailUI.IsActive())
            {
                DynamicUI.GetInstance().MailUI.DelMailHideRightContentUI();

                DynamicUI.GetInstance().MailUI.setMailCount();
            }

            // Removes the summary row, refreshes the list, and then saves the cache file.
            RemoveMailSummaryItem(id);
            RefreshMailUIList();

            //保存邮件数据到本地文件中
            SaveMailDataToClientConfigDB();

            // Once the last mail is gone, the right-hand panel is hidden.
            if (m_MailDataInfoLst.Count == 0)
            {
                if (DynamicUI.GetInstance().MailUI != null && DynamicUI.GetInstance().MailUI.IsActive())
                    DynamicUI.GetInstance().MailUI.setMailRightContentUIVisble(false);
            }
        }

        return;
    }
    /// <summary>
    /// 保存邮件数据至本地文件
    /// </summary>
    public void SaveMailDataToClientConfigDB()
    {
        // Creates or truncates MailRecord.bytes and serializes the whole cache list. Any exception
        // is logged, and the stream is closed afterwards in both cases.
        FileStream fileStream = null;
        try
        {
            string downloadSaveDic = AssetPath.GetInstance().GetAssetDownloadSaveDirectory(EAssetType.ASSET_DOWNCONFIG);
            string szFileName = downloadSaveDic + "/MailRecord.bytes";

            fileStream = FileIO.Instance.Open(szFileName, FileMode.Create);
            if (fileStream == null)
                return;

            BinaryFormatter seriliser = new BinaryFormatter();
            seriliser.Serialize(fileStream, m_MaildataInfoClientLst);
        }
        catch (Exception ex)
        {
            ClientLog.Instance.LogErrorEx(ex.ToString());
        }

        if (fileStream != null)
            FileIO.Instance.Close(fileStream);
    }


    /// <summary>
    /// 清空客户端邮件记录
    /// </summary>
    public void ClearLocalMail()
    {
        // Deletes only the mail cache file. The state file and the in-memory lists are left as
        // they are.
        try
        {
            string szFileName = null;
            string downloadSaveDic = AssetPath.GetInstance().GetAssetDownloadSaveDirectory(EAssetType.ASSET_DOWNCONFIG);
            szFileName = downloadSaveDic + "/MailRecord.bytes";

            if (File.Exists(szFileName))
                File.Delete(szFileName);
        }
        catch (Exception ex)
        {
            ClientLog.Instance.LogErrorEx(ex.ToString());
        }

    }
    /// <summary>
    /// 从本地文件读取邮件数据
    /// </summary>
    /// <returns></returns>
    public List<MailDataInfo> ReadMailDataFromConfigDB()
    {
        // Returns an empty list when the file is missing or empty, or when reading or
        // deserializing throws; the error is logged in that case.
        List<MailDataInfo> retinfo = new List<MailDataInfo>();
        
        try
        {
            string downloadSaveDic = AssetPath.GetInstance().GetAssetDownloadSaveDirectory(EAssetType.ASSET_DOWNCONFIG);
            string szFileName = downloadSaveDic + "/MailRecord.bytes";
            if (File.Exists(szFileName))
            {
                byte[] data = FileIO.Instance.ReadFromFile(szFileName);
                if (data != null && data.Length > 0)
                {
                    BinaryFormatter seriliser = new BinaryFormatter();
                    MemoryStream mstream = new MemoryStream(data);

                    retinfo = (List<MailDataInfo>)seriliser.Deserialize(mstream); 
                }
            }
        }
        catch (Exception ex)
        {
            ClientLog.Instance.LogError(ex.ToString());
        }

        return retinfo;
    }
    #endregion
    #region Methods

    /// <summary>
    /// 添加或更新邮件信息，并按MailID排序
    /// </summary>
    /// <param name="info"></param>
    private void addMailDataInfoLst(MailDataInfo info)
    {
        // The loop runs once, and each break is an early exit. Entries that are null, have no
        // mailItem or carry another character's id are rejected. Otherwise any entry with the same
        // MailId is replaced in place and the whole list is re-sorted, so MailIds stay unique and
        // descending.
        while (true)
        {
            if (info == null)
                break;

            if (info.mailItem == null)
                break;

            // 如果当前的playercharid 和 emailinfo里面的playercharid不一致，则不须添加进入
            if (info.playerCharID != PlayerControl.GetInstance().ControlPlayer.CharId)
                break;

            MailDataInfo tmp = getMailDataInfo(info.mailItem.MailId);
            if (tmp == null)
                m_MailDataInfoLst.Add(info);
            else
                m_MailDataInfoLst[m_MailDataInfoLst.IndexOf(tmp)] = info;

            //根据邮件ID进行从大到小排序
            m_MailDataInfoLst.Sort(SortMailByMailId);
            if (info != null)
                break;
        }
    }

    /// <summary>
    /// 保存邮件信息，用于保存到本地文件使用
    /// </summary>
    /// <param name="info"></param>
    private void addMailDataClientInfoLst(MailDataInfo info)
    {
        // Same single-pass upsert into the cache list, but with no character check and no sort.
        // Callers save the file themselves afterwards.
        while (true)
        {
            if (info == null)
                break;

            if (info.mailItem == null)
                break;

            MailDataInfo tmp = getMailDataClientInfo(info.mailItem.MailId);
            if (tmp == null)
                m_MaildataInfoClientLst.Add(info);
            else
                m_MaildataInfoClientLst[m_MaildataInfoClientLst.IndexOf(tmp)] = info;

            if (info != null)
                break;
        }
    }

    #endregion

    #region 显示与关闭邮件界面

    /// <summary>
    /// 打开邮件界面
    /// </summary>
    public void OpenUI()
    {
        // Runs once. The mail UI opens as a popup child only when the server's Mail switch is on
        // (default false); otherwise a not-open message is shown.
        while (true)
        {
            if(ServerInfoMgr.Instance.GetSystemSwitch( ESystemSwitch.Mail, false))
            {
                DynamicUI.GetInstance().CreateUI(UI_ASSET_ID.MailUI,GUIBase.EUIShowType.PopChild);
                break;
            }

            MessageBox.Instance.CreateMessageIdBoxOnlyOk(MESSAGE_ID.FUNC_IS_NOT_OPEN, null, null);
            break;
        }
    }
    /// <summary>
    /// 关闭邮件界面
    /// </summary>
    public void CloseUI()
    {
        // Clears the list and the paging state so the next QueryMailListMsg starts again from
        // MailId 0 with the cache merged in. The counters and the cache list are kept.
        if (m_MailDataInfoLst != null)
            m_MailDataInfoLst.Clear();

        LastMailID = 0;
        bQueryMailLst = false;
    }
    /// <summary>
    /// 刷新本地数据至显示界面左侧列表UI信息
    /// </summary>
    public void RefreshMailUIList()
    {
        // Passes the live list object itself to the UI.
        if (DynamicUI.GetInstance().MailUI != null)
        {
            if (DynamicUI.GetInstance().MailUI.IsActive())
                DynamicUI.GetInstance().MailUI.RefreshMailSummaryList(m_MailDataInfoLst);
        }
    }
    /// <summary>
    /// 清除邮件界面左侧列表邮件摘要信息
    /// </summary>
    public void ClearMailUIList()
    {
        if (DynamicUI.GetInstance().MailUI != null)
        {
            if (DynamicUI.GetInstance().MailUI.IsActive())
                DynamicUI.GetInstance().MailUI.ClearMailSummaryList();
        }
    }
    /// <summary>
    /// 刷新邮件摘要信息
    /// </summary>
    public void ResetMailSummaryItem(long mailID)
    {
        if (DynamicUI.GetInstance().MailUI != null)
        {
            if (DynamicUI.GetInstance().MailUI.IsActive())
            {
                // The entry can be null if the MailId is no longer listed; it is passed on as it
                // is.
                MailDataInfo info = getMailDataInfo(mailID);
                DynamicUI.GetInstance().MailUI.ResetMailSummaryListInfo( info);
            }
        }
    }
    /// <summary>
    /// 删除邮件摘要信息
    /// </summary>
    public void RemoveMailSummaryItem(long mailID)
    {
        if (DynamicUI.GetInstance().MailUI != null)
        {
            if (DynamicUI.GetInstance().MailUI.IsActive())
                DynamicUI.GetInstance().MailUI.ReMoveMailSummaryListInfo(mailID);
        }
    }
    #endregion

    #region GETALLMAILSTATE

    /// <summary>
    /// 总邮件个数
    /// </summary>
    /// <returns></returns>
    public int MaxMailCount()
    {
        return m_TotalMailCount;
    }
    /// <summary>
    /// 未读邮件个数
    /// </summary>
    /// <returns></returns>
    public int ReadMailCount()
    {
        // Returns the unread total that ShowNewMailRemind checks.
        return m_UnreadTotalMailCount;
    }

    /// <summary>
    /// 当前mainInfo的礼包数量
    /// </summary>
    /// <param name="MailID"></param>
    /// <returns></returns>
    public int GetCurMainInfoGiftCount(long MailID)
    {
        // Sums the NumberPrizes and mergeItemPrize counts of the first entry whose detail matches
        // MailID. Example: 2 number prizes and 3 merged items give 5. Returns 0 when no detail is
        // loaded for the mail or it has no PrizeInfos.
        int tCounts, tTemp;
        tCounts = 0;

        if (m_MailDataInfoLst == null)
            return 0;
        for (int i = 0; i < m_MailDataInfoLst.Count; ++i)
        {
            if (m_MailDataInfoLst[i].mailInfoItem == null)
                continue;

            if (m_MailDataInfoLst[i].mailInfoItem.MailId != MailID)
                continue;

            tCounts = 0;
            tTemp = 0;
            if (m_MailDataInfoLst[i].mailInfoItem.PrizeInfos == null)
                return 0;
            if (m_MailDataInfoLst[i].mailInfoItem.PrizeInfos.NumberPrizes != null)
            {                
                tCounts = m_MailDataInfoLst[i].mailInfoItem.PrizeInfos.NumberPrizes.Count;
            }
            if (m_MailDataInfoLst[i].mailInfoItem.PrizeInfos.mergeItemPrize != null)
            {
                tTemp = m_MailDataInfoLst[i].mailInfoItem.PrizeInfos.mergeItemPrize.Count;
            }
            
            return tCounts + tTemp;
        }

        return 0;
    }

    /// <summary>
    /// 获取客户端邮件状态
    /// </summary>
    /// <param name="Mailid"></param>
    /// <returns></returns>
    public int GetClientMailStateById(long Mailid)
    {
        // Returns 0, the UNREAD value, both for an unread mail and for a MailId that is not
        // listed.
        if (m_MailDataInfoLst == null)
            return 0;

        for (int i = 0; i < m_MailDataInfoLst.Count; ++i)
        {
            if (m_MailDataInfoLst[i].mailItem == null)
                continue;

            if (m_MailDataInfoLst[i].mailItem.MailId != Mailid)
                continue;

            return m_MailDataInfoLst[i].ClientMailState;
        }

        return 0;
    }

    /// <summary>
    /// 检测当前邮件是否可领取
    /// </summary>
    /// <param name="mailInfo"></param>
    /// <returns></returns>
    public bool CheckMailIsHavePrize(SCShowMailInfoMsg mailInfo)
    {
        // Runs once. prizeInfos must be flagged as set and be non-null. A set numberPrizes flag
        // counts as a prize whatever the list holds; without it, only a non-empty mergeItemPrize
        // counts. Example: numberPrizes flagged with an empty list returns true.
        bool retValue = false;
        while (true)
        {
            if (mailInfo == null || !mailInfo.__isset.prizeInfos)
                break;

            PrizeInfo pInfo = mailInfo.PrizeInfos;

            if (pInfo == null)
                break;

            if (!pInfo.__isset.numberPrizes)
            {
                if (pInfo.mergeItemPrize != null && pInfo.mergeItemPrize.Count > 0)
                {
                    retValue = true;
                    break;
                }
                else
                {
                    retValue = false;
                    break;
                }
            }
            else
            {
                retValue = true;
                break;
            }
        }

        return retValue;
    }
    /// <summary>
    /// 获取邮件跳转APP 界面ID
    /// </summary>
    /// <param name="mailInfo"></param>
    /// <returns></returns>
    public int GetMailGotoId(Mail mailInfo)
    {
        return mailInfo.SwitchUIID;
    }
    /// <summary>
    /// 获取邮件跳转APP 界面参数
    /// </summary>
    /// <param name="mailInfo"></param>
    /// <returns></returns>
    public System.Object GetMailGotoParameter(Mail mailInfo)
    {
        return mailInfo.SpriteParam;
    }
    /// <summary>
    /// 显示邮件详细信息
    /// </summary>
    /// <param name="mailInfoData"></param>
    public void ShowMailInfoDataContent(SCShowMailInfoMsg mailInfoData)
    {
        // Does nothing unless the mail UI exists and is active.
        if (DynamicUI.GetInstance().MailUI == null)
            return;

        if (!DynamicUI.GetInstance().MailUI.IsActive())
            return;

        DynamicUI.GetInstance().MailUI.SetMailContentData(mailInfoData);
    }

    /// <summary>
    /// 保存服务器邮件状态信息1（数据量较大，仅保存为【已读】【未读】2种状态）
    /// </summary>
    public void SaveFWQMailStateToClientDB()
    {
        // The file is opened with FileMode.Create outside the try block. Only serialization errors
        // are caught, and they are not logged; the stream is closed afterwards in both cases.
        string downloadSaveDic = AssetPath.GetInstance().GetAssetDownloadSaveDirectory(EAssetType.ASSET_DOWNCONFIG);
        string szFileName = downloadSaveDic + "/FWQMailStateRecord.bytes";
        FileStream fileStream = FileIO.Instance.Open(szFileName, FileMode.Create);
        // file is exist and open
        if (fileStream == null)
            return;

        try
        {
            BinaryFormatter seriliser = new BinaryFormatter();
            seriliser.Serialize(fileStream, m_FWQMailStateLst);
        }
        catch (Exception)
        {
        }

        FileIO.Instance.Close(fileStream);
        return;
    }
    /// <summary>
    /// 读取服务器邮件状态信息（数据量较大，仅保存为【已读】【未读】2种状态）
    /// </summary>
    public List<FWQMailState> ReadFWQMailStateFromClientDB()
    {
        // There is no try block here, so read or deserialize exceptions reach addFWQMailStateLst
        // and findMailStateFromFWQMailStateLst. A missing or empty file gives an empty list.
        List<FWQMailState> retinfo = new List<FWQMailState>();
        string downloadSaveDic = AssetPath.GetInstance().GetAssetDownloadSaveDirectory(EAssetType.ASSET_DOWNCONFIG);
        string szFileName = downloadSaveDic + "/FWQMailStateRecord.bytes";
        if (File.Exists(szFileName))
        {
            byte[] data = FileIO.Instance.ReadFromFile(szFileName);
            if (data != null && data.Length > 0)
            {
                BinaryFormatter seriliser = new BinaryFormatter();
                MemoryStream mstream = new MemoryStream(data);

                retinfo = (List<FWQMailState>)seriliser.Deserialize(mstream);
            }
        }

        return retinfo;
    }

    /// <summary>
    /// 邮件UI选中第一封邮件
    /// </summary>
    public void SelectFirstItem()
    {
        if (m_MailDataInfoLst == null)
            return;

        if (m_MailDataInfoLst.Count == 0)
            return;

        if (DynamicUI.GetInstance().MailUI == null)
            return;

        if (!DynamicUI.GetInstance().MailUI.IsActive())
            return;

        if (m_MailDataInfoLst[0].mailItem == null)
            return;

        // The selection id is set before the UI is told, so detail replies for this mail will be
        // shown in the right-hand panel.
        Instance.CurSelectMailItemID = m_MailDataInfoLst[0].mailItem.MailId;
        DynamicUI.GetInstance().MailUI.SelectFirstItem(m_MailDataInfoLst[0].mailItem.MailId);

    }
    /// <summary>
    /// 将当前邮件列表的状态同步到FWQMailStateLst中，并保存至本地文件
    /// </summary>
    public void addFWQMailStateLst()
    {
        // Reloads the file, upserts each listed mail's state by MailId, then saves. Entries for
        // mails no longer listed are kept. Example: the file holds {5:1} and the list holds 7
        // UNREAD and 5 READYTAKE, so {5:2, 7:0} is saved.
        m_FWQMailStateLst = ReadFWQMailStateFromClientDB();

        while (true)
        {
            if (m_MailDataInfoLst == null)
                return;

            int count = m_MailDataInfoLst.Count;
            long mailid;
            int mailState;
            for (int i = 0; i < count; ++i)
            {
                MailDataInfo info = m_MailDataInfoLst[i];
                if (info == null || info.mailItem == null)
                    continue;
                mailid = info.mailItem.MailId;
                mailState = info.ClientMailState;

                FWQMailState tmpinfo;
                // The shortcut only applies to the first mail when the file list starts empty,
                // since the add makes the count nonzero.
                if (m_FWQMailStateLst.Count == 0)
                {
                    tmpinfo = new FWQMailState();
                    tmpinfo.MailID = mailid;
                    tmpinfo.MailState = mailState;
                    m_FWQMailStateLst.Add(tmpinfo);
                    continue;
                }
                bool itemfound = false;
                for(int j = 0; j < m_FWQMailStateLst.Count; ++j)
                {
                    FWQMailState item = m_FWQMailStateLst[j];
                    if (item == null)
                        continue;
                    if( item.MailID == mailid)
                    {
                        item.MailState = mailState;
                        itemfound = true;
                        break;
                    }
                }
                if(!itemfound)
                {
                    FWQMailState addinfo = new FWQMailState();
                    addinfo.MailID = mailid;
                    addinfo.MailState = mailState;
                    m_FWQMailStateLst.Add(addinfo);
                }
            }
            break;
        }
        

        //保存更改
        SaveFWQMailStateToClientDB();
        return;
    }

    public int findMailStateFromFWQMailStateLst(long mailID)
    {
        int retState = 0; // 0 unread 1 read

        // Re-reads the file on every call. Returns the stored state of the first matching MailId,
        // or 0 (UNREAD) when the MailId is absent.
        m_FWQMailStateLst = ReadFWQMailStateFromClientDB();

        if(m_FWQMailStateLst!= null)
        {
            int count = m_FWQMailStateLst.Count;
            FWQMailState info;
            for (int i = 0; i < count; ++i)
            {
                info = m_FWQMailStateLst[i];
                if (info != null && info.MailID == mailID)
                {
                    retState = info.MailState;
                    break;
                }
            }
        }
        return retState;
    }
    
    /// <summary>
    /// 按MailID降序比较两封邮件
    /// </summary>
    /// <param name="m1"></param>
    /// <param name="m2"></param>
    /// <returns></returns>
    private int SortMailByMailId(MailDataInfo m1, MailDataInfo m2)
    {
        int value = 0;
        long id = 0;
        while (true)
        {
            // The sign of m2 minus m1 puts higher MailIds first. Example: m1=10 and m2=7 give -3,
            // so m1 sorts before m2. Both entries need a mailItem, which addMailDataInfoLst
            // ensures.
            id = m2.mailItem.MailId - m1.mailItem.MailId;
            if (id < 0)  //降序排列
            {
                value = -1;
                break;
            }
            else if (id > 0)
            {
                value = 1;
                break;
            }
            else
            {
                value = 0;
            }
            break;
        }
        return value;
    }
    #endregion
    #region OLDCODE
    /// <summary>
    /// 删除邮件
    /// </summary>
    /// <param name="_msg"></param>
    public void RecvDeleteMailOK(TBase _msg)
    {
       
    }
    #endregion
    #region 邮件模块UI初始化
    public void Init()
    {
    }
    #endregion

    #region 显示有新的邮件提示

    /// <summary>
    /// 显示是否有新的邮件提示
    /// </summary>
    /// <param name="TipsGroup"></param>
    /// <param name="TipsAnim"></param>
    public void ShowNewMailRemind(GameObject TipsGroup, UIAnimation TipsAnim)
    {
        if (null != TipsGroup)
        {
            // TipsGroup is hidden first. A reminder is raised through EventTipsMgr only when the
            // unread total is above zero and no novice guide is playing.
            TipsGroup.SetActive(false);
        }

        //引导中不显示
        if (NoviceGuideMgr.instance.IsPlayingGuide())
            return;

        bool bshow       = m_UnreadTotalMailCount > 0 ? true : false;
        if (bshow)
        {
            Sington<EventTipsMgr>.Instance.ShowTips(EEventTipsType.Mail);// 类似日常邮件领取奖励放在主城左下角，不再放入邮箱上
        }
    }
    #endregion
}
