/*
 * Lets the player invite others into a room and answer invites sent to them, all through the
 * shared Instance. For outgoing invites, OpenInviteUI clears the stranger results, opens the
 * invite window and queries the server. RecvInviteList stores the reply and redraws the window if
 * it is shown. GetInvitePersonInfoListByType turns either those results or chat contacts into
 * pooled display items. For incoming invites, RecvInvite queues one entry per inviter with a 15
 * second deadline and a message box. The head of that queue is answered by the box callback or,
 * once expired, by Update, which must be called regularly for timeouts to happen.
 */
using System.Collections.Generic;
using UnityEngine;
using IxbeLix;
using System;
using Thrift.Protocol;
public class InvitePlayerMgr
{
    /// <summary>
    /// Holds the latest stranger query results. GetShowList returns this same list object, so
    /// callers see later replacements of its contents.
    /// </summary>
    List<InvitePlayerInfo> m_lstSearch = new List<InvitePlayerInfo>();
    /// <summary>
    /// Items in this list go back to itemPool on the next GetInvitePersonInfoListByType call, so
    /// callers should not keep them past that call.
    /// </summary>
    List<InvitePersonInfo> playerInfoList;

    public SimpleObjectPool<InvitePersonInfo> itemPool = new SimpleObjectPool_DefaultCreateItemFunction<InvitePersonInfo>();

    static readonly InvitePlayerMgr s_Insance = new InvitePlayerMgr();
    public static InvitePlayerMgr Instance { get { return s_Insance; } }

    private void Reset()
    {
        m_lstSearch.Clear();
    }

    public List<InvitePlayerInfo> GetShowList()
    {
        return m_lstSearch;
    }

    /// <summary>
    /// A null reply leaves the previous results in place, while null entries inside a reply are
    /// skipped.
    /// </summary>
    private void UpdateStranger(List<InvitePlayerInfo> pInfo)
    {
        if (m_lstSearch == null || pInfo == null)
            return;
        m_lstSearch.Clear();
        for (int k = 0; k < pInfo.Count; ++k)
        {
            if(pInfo[k]!=null)
                m_lstSearch.Add(pInfo[k]);
        }
    }

    public void OpenInviteUI()
    {
        // Clearing before the query keeps old results from showing until the reply arrives.
        Reset();
        DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.InviteFriend, GUIBase.EUIShowType.PopMain);

        RefreshList();
    }

    public void CloseUI()
    {
        DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.InviteFriend);
    }

    public  void RefreshList()
    {
         SendQueryInviteMsg(EInviteType.Stranger);
    }
    
    public void RecvInviteList(TBase _msg)
    {
        if (_msg == null)
        {
            return;
        }
        SCInvitePlayerInfosMsg msg = (SCInvitePlayerInfosMsg)_msg;
        // Only the Stranger relation is stored, and other relation values are ignored.
        EInviteType etype = (EInviteType)msg.Relation;
        switch (etype)
        {
            case EInviteType.Stranger:
                UpdateStranger(msg.PlayerInfos);
                break;
            default:
                break;

        }

        // When the window is closed, the stored list is read later through GetShowList.
        if (null != DynamicUI.GetInstance().InviteFriendMainUI && DynamicUI.GetInstance().InviteFriendMainUI.IsShow())
        {
            DynamicUI.GetInstance().InviteFriendMainUI.UpdateListItem();
        }
    }

    public void InvitePlayer(InvitePlayerInfoStructure infoStruct,long charID)
    {
        if (null == infoStruct)
            return;
        // The send helper returns true once the message is queued, so OnSendInvited runs after
        // each send.
        if (!SendInvitePlayerMsg(charID))
            return;
        infoStruct.OnSendInvited();
    }

    public List<InvitePersonInfo> GetInvitePersonInfoListByType(ERelationType type)
    {
        // Every item from the previous call is pushed back before new ones are popped, so earlier
        // results may be reused and overwritten.
        if (null != playerInfoList)
        {
            int tempCount = playerInfoList.Count;
            for (int i =0; i < tempCount; ++i)
            {
                itemPool.Push(playerInfoList[i]);
            }
            playerInfoList.Clear();
        }
        // Search reads this manager's stranger results, and every other type reads
        // ChatContactInfoMgr for that relation.
        if(ERelationType.Search==type)
        {
            
            List<InvitePlayerInfo> lstSearchResult = InvitePlayerMgr.Instance.GetShowList();
            if (null != lstSearchResult)
            {
                playerInfoList = new List<InvitePersonInfo>(lstSearchResult.Count);
                for (int i =0;i< lstSearchResult.Count;++i)
                {
                    playerInfoList.Add(itemPool.Pop());
                    InvitePlayerInfo szInfo = lstSearchResult[i];
                    InvitePersonInfo pItem = playerInfoList[i];
                    pItem.GetValueFromInvitePlayerInfo(szInfo);
                }
            }
        }
        else
        {
            List<ChatContactInfo> lstCacheData = ChatContactInfoMgr.Instance.GetContactInfoList(type);
            if (null != lstCacheData)
            {
                playerInfoList = new List<InvitePersonInfo>(lstCacheData.Count);
                for (int i = 0; i < lstCacheData.Count; ++i)
                {
                    playerInfoList.Add(itemPool.Pop());
                    ChatContactInfo szInfo = lstCacheData[i];
                    InvitePersonInfo pItem = playerInfoList[i];
                    pItem.GetValueFromChatContactInfo(szInfo);
                }
            }
        }
       
            // If the source list is null, this returns the previous list, now emptied, or null if
            // no list was built yet.
            return playerInfoList;
    }

    //加入房间回馈
    public void SendRespInviteMsg(int nRoomID,long id, bool bAgree)
    {
        CSInviteJoinRoomRespMsg msg = new CSInviteJoinRoomRespMsg();
        // Sends 1 for accept and 0 for refuse.
        msg.RespResult = bAgree == true ? (byte)(1) : (byte)(0);
        msg.InvterCharId = id;
        msg.RoomId = nRoomID;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }


    //Send	加入对方房间请求
    private bool SendInvitePlayerMsg(long id)
    {
        CSInviteJoinDanceRoomMsg msg = new CSInviteJoinDanceRoomMsg();
        msg.InviteCharId = id;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
        return true;
    }
    private void SendQueryInviteMsg(EInviteType etype)
    {

        CSQueryInvitePlayerInfosMsg t = new CSQueryInvitePlayerInfosMsg();
        t.Relation = (byte)etype;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(t);
    }

    public void RecvSearchResult(TBase _msg)
    {

    }

    /// <summary>
    /// One received invite. fTime is its realtime deadline and iMsgBoxId is the message box shown
    /// for it.
    /// </summary>
    public class InviteItem
    {
        public int RoomID;
        public long id;
        public string name;
        public float fTime;
        public int iMsgBoxId;
        public MESSAGE_ID iMsgTxtId;
    }
    /// <summary>
    /// Pending invites in arrival order. Only index 0 is answered by the box callback, the timeout
    /// and the info text.
    /// </summary>
    private List<InviteItem> m_lstInviteItem = new List<InviteItem>();

    private void AddhInviteItem(long id, string strName, int roomid, bool bTourInvite)
    {
        // Keeps one entry per inviter. A repeat invite is ignored and the original deadline stays.
        for (int i = 0; i < m_lstInviteItem.Count; ++i)
        {
            if (m_lstInviteItem[i].id == id)
                return;
        }
        InviteItem t = new InviteItem();
        t.id = id;
        t.RoomID = roomid;
        t.name = strName;
        // Chapter rooms use the tour invite text.
        t.iMsgTxtId = bTourInvite ? MESSAGE_ID.INVITE_TOUR_PLAYER : MESSAGE_ID.INVITE_PLAYER;
        // For example, an invite received at 100.0 expires after 115.0. Since every entry gets the
        // same offset, the queue stays ordered by deadline.
        t.fTime = Time.realtimeSinceStartup + 15;
        // The box text is left empty here and filled through MessageBoxInfoCallback.
        t.iMsgBoxId = MessageBox.Instance.CreateMsgBox(string.Empty, new MessageBox.MsgBoxCallback(RespMsgBoxCallback), new MessageBox.MsgBoxInfoCallback(MessageBoxInfoCallback), null);
        m_lstInviteItem.Add(t); 

    }

    /// <summary>
    /// Declines every remaining invite and closes each box without its callback, so
    /// RespMsgBoxCallback is not entered again.
    /// </summary>
    private void ClearInviteItem()
    {
        for (int i = 0; i < m_lstInviteItem.Count; ++i)
        {
            SendRespInviteMsg(m_lstInviteItem[i].RoomID, m_lstInviteItem[i].id, false);
            MessageBox.Instance.CloseMessageBox_NoCallback(m_lstInviteItem[i].iMsgBoxId);
            
        }
        m_lstInviteItem.Clear();
    }

    public void RespMsgBoxCallback(bool bOk, object obj)
    {
        if (m_lstInviteItem.Count <= 0)
            return;
        // Removing the head before ClearInviteItem ensures the accepted invite is not also
        // declined.
        SendRespInviteMsg(m_lstInviteItem[0].RoomID,m_lstInviteItem[0].id, bOk);
        if (bOk )
        {
            m_lstInviteItem.RemoveAt(0);
            ClearInviteItem();
            return;
        }
        m_lstInviteItem.RemoveAt(0);
    }

    public void RecvInvite(TBase _msg)
    {
        // Invites arriving on the login screen are dropped without a reply.
        if (DynamicUI.GetInstance().isOnLoginUI)
            return;

        SCInvitedJoinDanceRoomMsg msg = (SCInvitedJoinDanceRoomMsg)_msg;

        AddhInviteItem(msg.InviterCharId, msg.InviterName, msg.RoomId, msg.RoomType == CreateRoomType.CHAPTER);  
    }


    public void Recv_InviteResult(TBase _msg)
    {
        SCInviteJoinRoomResult msg = _msg as SCInviteJoinRoomResult;
        if (msg == null)
        {
            return;
        }
        // On failure, the server's FailInfo is shown through the system info handler.
        if (!msg.IsInviteSucc)
        {
            GlobalScriptInstanceMgr.Instance._NetWork.recvSC_SYSTEM_INFO(msg.FailInfo);
            return;
        }
        MessageTxt MsgData = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxtData(MESSAGE_ID.RECV_INVITE);
        if (MsgData == null)
        {
            return;
        }
        string title = MsgData.SzMessage;
        // Inserts the invited player's name into the RECV_INVITE text.
        string text = StringFormat.Format(title, msg.InviteCharName);
        MessageBox.Instance.CreateTipBox(text, MsgData);

    }

    public void Update()
    {
        if (m_lstInviteItem.Count < 1)
            return;

        // Only the head is checked, and at most one entry expires per call. Deadlines follow queue
        // order, so later entries cannot be overdue first.
        if (Time.realtimeSinceStartup > m_lstInviteItem[0].fTime)
        {
            SendRespInviteMsg(m_lstInviteItem[0].RoomID, m_lstInviteItem[0].id, false);
            // Closing without a callback keeps RespMsgBoxCallback from sending a second answer for
            // this entry.
            MessageBox.Instance.CloseMessageBox_NoCallback(m_lstInviteItem[0].iMsgBoxId);
            m_lstInviteItem.RemoveAt(0);
        }
    }

    private void MessageBoxInfoCallback(out string strInfo, int iMsgBoxId)
    {
        strInfo = string.Empty;
        if (m_lstInviteItem.Count < 1)
        {
            return;
        }
        string szInfoTxt = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(m_lstInviteItem[0].iMsgTxtId);
        // Whole seconds left, floored at 0. For example, deadline 115.0 at time 108.6 gives 6.
        int i = Mathf.Max(0, (int)(m_lstInviteItem[0].fTime - Time.realtimeSinceStartup));
        strInfo = StringFormat.Format(szInfoTxt, m_lstInviteItem[0].name, i);
    }

}
