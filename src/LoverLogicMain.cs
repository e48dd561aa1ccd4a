/*
 * Keeps the client's state for the player's own lover relationship and for the relationship shown
 * on the lover panel, sends the matching network requests and handles the server replies. A lazily
 * created singleton caches the player's lover record, the record and special-day data of the
 * character being viewed, the wedding-ring claim bits and a queue of incoming lover requests. Each
 * Send or Query method builds a message and hands it to the network sender; the On and Recv
 * handlers update the cached records, then fire EventMgr events or drive the panel so the UI
 * refreshes. ShowUI must set the viewed character id before replies arrive, because the lover and
 * special-day handlers compare reply ids against it.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Thrift.Protocol;
using IxbeLix;



public class LoverLogicMain
{
    /// <summary>
    /// Created on the first read of Instance and kept afterwards; Dispose clears its cached data
    /// but not the object itself.
    /// </summary>
    private static LoverLogicMain mInstance;
    /// <summary>
    /// Stays 0 while no panel is open, since OnUIDestroy resets it.
    /// </summary>
    private long currShowCharId = 0;//该界面是查看谁的界面

    static public LoverLogicMain Instance
    {
        get
        {
            if (mInstance == null)
            {
                mInstance = new LoverLogicMain();
            }
            return mInstance;
        }
    }

    /// <summary>
    /// Null means the player has no lover; IsHaveLover, IsLover and the Send methods that address
    /// the lover read this field first.
    /// </summary>
    private CloseFriendInfo myLoverInfo = null;
    private IxbeLix.SCSpecialDaysMsg mySpecialDayMsg = null;
    /// <summary>
    /// Bitmask from the server: bit n-1 set means the ring for level n was taken.
    /// </summary>
    private int myWeddingAge = 0;

    //是不是查看自己的界面
    public bool IsSelf
    {
        get
        {
            // Before the player's own card is loaded this is false, so CurrBusinessCardInfo falls
            // back to BusinessCardMgr's card.
            BusinessCardInfo self = PlayerControl.GetInstance().GetSelfBusinessCardInfo();
            if (self == null)
            {
                return false;
            }
            return self.CharId == currShowCharId;
        }
    }

    public long CurrShowCharId
    {
        get
        {
            return this.currShowCharId;
        }
    }

    public BusinessCardInfo CurrBusinessCardInfo
    {
        get
        {
            if (IsSelf)
            {
                return PlayerControl.GetInstance().GetSelfBusinessCardInfo();
            }
            else
            {
                return BusinessCardMgr.Instance.CurrBusinessCardInfo;
            }
        }
    }

    public bool IsLover(long charId)
    {
        // False when there is no lover, so callers need no separate null check.
        if (myLoverInfo != null && myLoverInfo.PlayerBaseInfo.CharId == charId)
        {
            return true;
        }
        return false;
    }

    public bool IsHaveLover
    {
        get
        {
            return null == myLoverInfo ? false : true;
        }
    }

    public bool IsOnline(long charId)
    {
        // The result comes from the player's own lover record and is false when there is none.
        bool isOnline = false;
        if (MyLoverInfo != null)
        {
            isOnline = MyLoverInfo.IsOnline;
        }
        else
        {
            isOnline = false;
        }
        return isOnline;
    }

    //跟自己的关系
    public CloseFriendInfo MyLoverInfo 
    { 
        get 
        {
            return this.myLoverInfo; 
        }

        set
        {
            // Assigning here replaces the record without firing any event.
            this.myLoverInfo = value;
        }
    }

    //第(n-1)位是否领取（n=领取等级）
    public int MyWeddingAge
    {
        get
        {
            return myWeddingAge;
        }
    }

    //当前往下跟谁的关系
    //服务器会根据charid返回这个关系
    private CloseFriendInfo currLoverInfo = null;   
    //当前的共同特殊日
    private IxbeLix.SCSpecialDaysMsg currSpecialDayMsg = null;
    //服务器返回的结构
    private IxbeLix.SCLoverInfoMsg currLoverMsg = null;

    public CloseFriendInfo CurrLoverInfo { get { return this.currLoverInfo; }  }
    public IxbeLix.SCSpecialDaysMsg CurrSpecialDayMsg { get { return this.currSpecialDayMsg; } }
    public IxbeLix.SCLoverInfoMsg CurrLoverMsg { get { return this.currLoverMsg; } }

    public bool IsWeddingRingTake(int level)
    {
        if (level <= 0)
            return false;
        // Example: MyWeddingAge 5 (binary 101) gives true for level 1, false for level 2 and true
        // for level 3; levels of 0 or less are rejected before the shift.
        return (MyWeddingAge & (1 << (level - 1))) != 0;
    }

    //收到邀添加请求的队列
    List<SCBeMyLoverRequestMsg> listAddLoverRequest = new List<SCBeMyLoverRequestMsg>();

    //是否提示添加请求，跳舞时不提示
    private bool bPostAddLoverRequest = false;

    /// <summary>
    /// Built together with the singleton; InitUI binds it to a GameObject and OnUIDestroy destroys
    /// the view but keeps this object.
    /// </summary>
    private LoverPanel m_panelUI = new LoverPanel();
    /// <summary>
    /// Remembers whether the next gift-info reply should open the awards panel; written by
    /// Send_CSReqLoverGiftInfos, read by Recv_SCLoverGiftInfos.
    /// </summary>
    public bool m_isShowUI;
    public bool m_isHaveCanGetAward = false;
    /// <summary>
    /// 1-based level of the first claimable prize found by ShowAwardsPanel; it keeps its old value
    /// when nothing is claimable.
    /// </summary>
    private int m_getAwardLevel = 0;

    public int getAwardLevel
    {
        get
        {
            return this.m_getAwardLevel;
        }
    }

    public void InitUI(GameObject panelGO)
    {
        if (panelGO != null)
        {
            // A null GameObject is ignored and the panel stays unbound.
            m_panelUI.InitView(panelGO);
        } 
    }

    public void ShowUI(long charId)
    {
        // Must be set before the query goes out: replies about other characters are kept only when
        // their CharId matches this value.
        this.currShowCharId = charId;
        QueryLover(charId);
    }

    public void CloseUI()
    {
        if (m_panelUI != null)
        {
            m_panelUI.Close();
        }
    }

    public void OnUIDestroy()
    {
        // Resetting to 0 stops late replies about another character from being stored as the
        // current relationship.
        currShowCharId = 0;
        m_panelUI.Destroy();
    }

    /// <summary>
    /// Clears the cached relationship data and pending requests; the viewed id and the panel are
    /// reset by OnUIDestroy instead.
    /// </summary>
    public void Dispose()//离开服务器时调用
    {
        currLoverInfo = null;
        myLoverInfo = null;
        currLoverMsg = null;
        currSpecialDayMsg = null;
        mySpecialDayMsg = null;
        listAddLoverRequest.Clear();
    }    

    public void ShowNickNamePanel()
    {       
        if (m_panelUI != null)
        {
            m_panelUI.ShowNickName();
        }
    }

    public void QueryLover()
    {
        // Does nothing until the player's own card is loaded; otherwise it queries the own lover,
        // the special days and the ring bits.
        BusinessCardInfo businessCard = PlayerControl.GetInstance().GetSelfBusinessCardInfo();
       
        if (businessCard != null)
        {
            this.QueryLover(businessCard.CharId);

            QueryWeddingAge();
        }
    }

    public void QueryLover(long charId)
    {
        CSLoverInfoMsg msg = new CSLoverInfoMsg();
        msg.CharId = charId;        
        
        // Lover info and special days go out as separate requests, and their replies arrive
        // independently at OnQueryLover and OnQuerySpecialDay.
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);

        //查询共同特殊日
        QuerySpecialDay(charId);        
    }

    public void OnQueryLover(TBase _msg)
    {
        SCLoverInfoMsg msg = _msg as SCLoverInfoMsg;

        // Replies without LoverInfo are dropped, so the cached records keep their previous values.
        if (msg == null || msg.LoverInfo == null)
            return;

        // Stored before the checks below, so the reply is kept even if a later step returns early.
        currLoverMsg = msg;
       
        BusinessCardInfo be = PlayerControl.GetInstance().GetSelfBusinessCardInfo();

        if (be == null)
        {
            return;
        }

        // For the player's own id both fields point to the same object, so a change made through
        // one shows through the other.
        if (be.CharId == msg.CharId)
        {
            this.myLoverInfo = msg.LoverInfo;
            currLoverInfo = MyLoverInfo;
            RedPacketMgr.instance.setPersonInfo(currLoverInfo.PlayerBaseInfo.CharId, currLoverInfo.PlayerBaseInfo.Name);
            // Removes the pending BE_MY_LOVER notification for this id now that the relationship
            // data has arrived.
            NoticeSystem.Instance.DeleteDynamic(msg.CharId, IxbeLix.NotificationType.BE_MY_LOVER);
            EventMgr.Instance.FireEvent(EEventType.Lover_RefreshLover, myLoverInfo);
        }
        else
        {
            // A reply for someone other than the character on screen, such as one arriving after
            // the view switched, is discarded.
            if (currShowCharId != msg.CharId)
            {
                //应该是数据问题，丢弃。
                return;
            }
            currLoverInfo = msg.LoverInfo;
        }      
        // Reached from both branches, so listeners always get the record now held in
        // currLoverInfo.
        EventMgr.Instance.FireEvent(EEventType.Lover_UpdateFriendInfo, currLoverInfo);
       
        bool online = currLoverInfo.IsOnline;
        EventMgr.Instance.FireEvent(EEventType.Lover_OffLineShow, online);
    }

    public void AddLover(long friendCharId, string friendName)
    {
        CSBeMyLoverMsg msg = new CSBeMyLoverMsg();
        msg.CharId = friendCharId;
        msg.Name = friendName;

        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }

    public void AgreeLover(long charId, bool agree,String name)
    {
        // No answer is sent while the player already has a lover; the dialog callback still
        // removes the request from the queue.
        if (IsHaveLover)
        {
            return;
        }

        if (agree)
        {
            //同意则结束当前的请求
            listAddLoverRequest.Clear();
        }

        CSAcceptLoverMsg me = new CSAcceptLoverMsg();
        me.CharId = charId;
        me.Agreed = agree;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(me);
    }

    public void Recv_SCBeLoversResultMsg(TBase _msg)
    {
        SCBeLoversResultMsg msg = _msg as SCBeLoversResultMsg;

        if (msg == null)
        {
            return;
        }

        if (PlayerControl.GetInstance().GetSelfBusinessCardInfo() == null)
        {
            return;
        }

        // Results 2, 3 and 4 show a tip with the other player's name and stop; every other result
        // is handled as success.
        if (msg.Result == 2)
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.LOVER_ADD_REFUSE, 2f, msg.Name);
            return;
        }
        else if (msg.Result == 4)
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.LOVER_ADD_OTHER_HAS_LOVER, 2f, msg.Name);
            return;
        }
        else if (msg.Result == 3)
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.LOVER_ADD_SELF_HAS_LOVER, 2f, msg.Name);
            return;
        }
        else
        {
            if (msg.Info == null || msg.Info.PlayerBaseInfo == null)
            {
                return;
            }

            EventMgr.Instance.FireEvent(EEventType.Lover_BecomLover, msg.Info.PlayerBaseInfo.CharId);
            
            if (listAddLoverRequest != null)
                listAddLoverRequest.Clear();

            // The new lover leaves the ordinary friends list here and the close-friends list just
            // below.
            FriendLogicMain.Instance.DeleteFriendByCharId(msg.Info.PlayerBaseInfo.CharId);
        }

        CloseFriendLogicMain.Instance.DeleteCloseFriendByCharId(msg.Info.PlayerBaseInfo.CharId);

        long charId = PlayerControl.GetInstance().GetControlPlayerCharId();
        // The business-card data is keyed by the controlled player's id as a string.
        BusinessCardMgr.Instance.DeleteLoverFriend(charId.ToString(), msg.Info);

        // From here IsHaveLover is true, which later sends and OnQuerySpecialDay depend on.
        this.myLoverInfo = msg.Info;

        this.QuerySpecialDay(PlayerControl.GetInstance().GetSelfBusinessCardInfo().CharId); 

        //这里成为情侣
        if (this.myLoverInfo != null)
        {
            NoticeSystem.Instance.DeleteDynamic(myLoverInfo.PlayerBaseInfo.CharId, IxbeLix.NotificationType.BE_MY_LOVER);
        }

        // A locally built reply lets CurrLoverMsg describe the new pair without another round trip
        // to the server.
        currLoverMsg = new SCLoverInfoMsg();
        currLoverMsg.CharId = PlayerControl.GetInstance().GetSelfBusinessCardInfo().CharId;
        currLoverMsg.LoverInfo = this.myLoverInfo;

        // The lover page is redrawn only when the lover tab is the active friend list.
        if (FriendLogicMain.Instance.CurrentFriendType == ERelationType.Lover && m_panelUI != null)
            FriendLogicMain.Instance.ShowLoverPage();

        EventMgr.Instance.FireEvent(EEventType.Lover_RefreshLover, myLoverInfo);
    }

    //收到主动添加请求，缓存
    public void RecvAddLoverRequest(TBase _msg)
    {
        SCBeMyLoverRequestMsg msg = _msg as SCBeMyLoverRequestMsg;
        if (msg == null) return;

        // Requests queue in arrival order and only the head is offered to the player.
        listAddLoverRequest.Add(msg);

        //发起提示
        TryPostAddLoverRequest();
    }

    private void TryPostAddLoverRequest()
    {
        // The flag allows one dialog at a time and the dance room holds requests back; example:
        // two requests arrive, the first opens a box and the second waits for the callback.
        if (listAddLoverRequest.Count > 0 && !MusicDanceMain.GetInstance().InDanceRoom && !bPostAddLoverRequest)
        { 
            bPostAddLoverRequest = true;
            MessageBox.Instance.CreateMessageIdBox(MESSAGE_ID.LOVER_ADD_MSG, TryPostAddLoverRequestCallBack,
            new LoverInfo { charID = listAddLoverRequest[0].CharId, name = listAddLoverRequest[0].Name }, listAddLoverRequest[0].Name);

        }   
    }

    private void TryPostAddLoverRequestCallBack(bool bOK, System.Object obj)
    {
        // Cleared first so the TryPostAddLoverRequest call at the end can open the next box.
        bPostAddLoverRequest = false;

        LoverInfo info = (LoverInfo)obj;
        // Agreeing empties the whole queue inside AgreeLover, which is why RemoveAt below checks
        // Count and the following TryPostAddLoverRequest then finds nothing.
        AgreeLover(info.charID, bOK, info.name);

        if (listAddLoverRequest.Count > 0)
            listAddLoverRequest.RemoveAt(0);
        TryPostAddLoverRequest();
    }


    public void Send_CSReqDeleteCloseFriend()
    {
        if (!IsHaveLover)
        {
            return;
        }
        CSReqDeleteCloseFriend msg = new CSReqDeleteCloseFriend();
        msg.CharId = MyLoverInfo.PlayerBaseInfo.CharId;

        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }

    public void OnDelLover(SCDeleteCloseFriendResultMsg msg)
    {
        if (msg == null)
        {
            return;
        }

        // The delete reply and the delete notification both go through DeleteLoverImpl.
        DeleteLoverImpl(msg.CharId);
    }

    public void OnDelLoverNotify(SCDeleteCloseFriendNotifyMsg msg)
    {
        if (msg == null)
        {
            return;
        }

        DeleteLoverImpl(msg.CharId);
    }

    private void DeleteLoverImpl(long charId)
    {
        if (myLoverInfo != null)
        {
            // The notification is removed by the stored lover's id, read before the record is
            // cleared.
            NoticeSystem.Instance.DeleteDynamic(myLoverInfo.PlayerBaseInfo.CharId, IxbeLix.NotificationType.BE_MY_LOVER);
        }
        this.myLoverInfo = null;
        CloseUI();

        // The delete-success and no-info events fire only when the lover tab is active;
        // Lover_RefreshLover below fires with null in every case.
        if (FriendLogicMain.Instance.CurrentFriendType == ERelationType.Lover)
        {
            EventMgr.Instance.FireEvent(EEventType.Lover_Delete_Success, null);
            EventMgr.Instance.FireEvent(EEventType.Friend_ShowNoInfoTip, (object)true);
        }


        EventMgr.Instance.FireEvent(EEventType.Lover_RefreshLover, null);

        // The incoming charId is replaced by the controlled player's id, which keys the
        // business-card entry.
        charId = PlayerControl.GetInstance().GetControlPlayerCharId();

        BusinessCardMgr.Instance.DeleteLoverFriend(charId.ToString(), null);
    }

    public void Send_CSSaveRelationshipMsg(string message)
    { 
        if (!IsHaveLover)
        { 
            return;
        }

        CSSaveRelationshipMsg msg = new CSSaveRelationshipMsg();
        msg.ToCharId = MyLoverInfo.PlayerBaseInfo.CharId;
        msg.Relationship = message;

        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }

    public void OnSaveRelationship(SCSaveRelationshipResultMsg msg)
    {       
        if (msg == null)
            return;

        CloseFriendInfo data = MyLoverInfo;

        // Replies that arrive after the lover was removed are ignored.
        if (!IsHaveLover || data == null)
            return;

        // The message's IsSelf flag tells whose nickname changed; only the player's own change
        // clears IsFirstTimeChangeNick.
        if (msg.IsSelf)
        {
            data.RelationshipSelf = msg.NewNickName;
            data.IsFirstTimeChangeNick = false;
        }
        else
            data.RelationshipFriend = msg.NewNickName;

        // The event fires only while the player's own panel is shown, but the record is updated
        // either way.
        if (IsSelf)
            EventMgr.Instance.FireEvent(EEventType.Lover_UseCustomNickName, data);
    }

    public void Send_CSUseRelationshipMsg(byte loverLv,long toCharId)
    {       
        CSUseRelationshipMsg msg = new CSUseRelationshipMsg();

        msg.RelationshipLvl = loverLv;
        msg.ToCharId = toCharId;

        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }

    public void OnUseLevelNickName(SCUseRelationshipResultMsg msg)
    {
        CloseFriendInfo data = MyLoverInfo;

        if (!IsHaveLover || data == null)
            return;

        // Switching to a level nickname nulls the custom nickname on the same side, so the level
        // name is what remains set.
        if (msg.IsSelf)
        {
            data.UseLvlRelationShipSelf = msg.RelationshipLvl;
            data.RelationshipSelf = null;
        }
        else
        {
            data.UseLvlRelationShipFriend = msg.RelationshipLvl;
            data.RelationshipFriend = null;
        }

        if (IsSelf)
            EventMgr.Instance.FireEvent(EEventType.Lover_UseLevelNickName, data);
    }

    public void SaveMoodWordsMsg(string text,string soundKey)
    {       
        if (!IsHaveLover)
            return;

        CSSaveMoodWordsMsg msg = new CSSaveMoodWordsMsg();
        msg.ToCharId = MyLoverInfo.PlayerBaseInfo.CharId;

        // Empty text or sound key is left unset in the message, and the reply handler copies only
        // fields marked as set, so sending text alone keeps the stored voice message.
        if (!string.IsNullOrEmpty(text))
            msg.TextWords = text;

        if(!string.IsNullOrEmpty(soundKey))
            msg.SoundId = soundKey;
        

        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }

    public void OnSaveMoodWordsMsg(SCSaveMoodMessageResultMsg msg)
    {
        CloseFriendInfo data = null;

        if (msg == null)
            return;

        if (!IsHaveLover)
            return;

        data = MyLoverInfo;

        if (data == null)
            return;

        if (msg.IsSelf)
        {
            if (msg.__isset.textWords)
                data.MoodMessageSelf = msg.TextWords;
            if (msg.__isset.soundId)
                data.VoiceMessageSelf = msg.SoundId;
        }
        else
        {
            if (msg.__isset.textWords)
                data.MoodMessageFriend = msg.TextWords;
            if (msg.__isset.soundId)
                data.VoiceMessageFriend = msg.SoundId;
        }

        // The panel is updated only while it shows the player's own relationship.
        if (IsSelf && m_panelUI != null)        
            m_panelUI.SetMoodWords(data,msg);
    }

    //头像挂件
    public void SavePose(int poseId)
    { 
        if (!IsHaveLover)
        { 
            return;
        }

        CSSavePoseMsg msg = new CSSavePoseMsg();
        msg.ToCharId = MyLoverInfo.PlayerBaseInfo.CharId;
        msg.PoseId = poseId;

        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }

    public void OnSavePose(SCSavePoseResultMsg msg)
    {
        CloseFriendInfo currLover = null;
        CloseFriendInfo selfLoverInfo = null; // 自己的（情侣）
        if (msg == null)
            return;

        if (!IsHaveLover)
            return;

        currLover = MyLoverInfo;
        if (currLover == null)
            return;

        // The pose is copied both to the own lover record and to the lover record BusinessCardMgr
        // holds for the controlled player.
        currLover.PoseId = msg.PoseId;
        selfLoverInfo = BusinessCardMgr.Instance.GetLoverInfo(PlayerControl.GetInstance().GetControlPlayerCharId());
        if (selfLoverInfo != null)
        {
            selfLoverInfo.PoseId = msg.PoseId;
        }

        if (IsSelf)
        {
            currLover.IsFirstTimeChangePos = false;
        }
     }

    //特殊日
    //查看他人
    public void QuerySpecialDay(long charId)
    {
    }

    public void OnQuerySpecialDay(TBase _msg)
    {
        SCSpecialDaysMsg msg = _msg as SCSpecialDaysMsg;
        if (msg == null) return;

        // mySpecialDayMsg is set only when the player has a lover and the reply is about the
        // player's own id; currSpecialDayMsg below is set for the viewed id, and the event fires
        // even if neither was stored.
        if (IsHaveLover)
        {
            //理论上伴侣信息返回以后才可以查询特殊日，所以这里不做判断
            if (PlayerControl.GetInstance().GetSelfBusinessCardInfo() != null && msg.CharId == PlayerControl.GetInstance().GetSelfBusinessCardInfo().CharId)
                mySpecialDayMsg = msg;
        }

        if(currShowCharId == msg.CharId)
            currSpecialDayMsg = msg;


        // 通知更新
        EventMgr.Instance.FireEvent(EEventType.Lover_LoverSpecialDay, msg);
    }

 
    //第(n-1)位是否领取（n=领取等级）
    public void QueryWeddingAge()
    {
        CSYearsOfMarriedMsg msg = new CSYearsOfMarriedMsg();
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }

    public void OnQueryWeddingAge(TBase _msg)
    {
        SCYearsOfMarriedMsg msg = _msg as SCYearsOfMarriedMsg;
        if (msg == null)
            return;

        // IdHadTaken replaces the whole bitmask that IsWeddingRingTake reads.
        myWeddingAge = msg.IdHadTaken;

        EventMgr.Instance.FireEvent(EEventType.Lover_UpdateWeddingAge, myWeddingAge);
    }

    public void TakeWeddingRing(int ringId)
    {
        CSTakeRingMsg msg = new CSTakeRingMsg();
        msg.RingId = ringId;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }

    public void OnTakeWeddingRing(TBase _msg)
    {
        SCTakeRingMsg msg = _msg as SCTakeRingMsg;
        if (msg == null)
            return;
        // After a ring is taken the bits are fetched again rather than set locally.
        QueryWeddingAge();//更新
    }

    //生活箱亲密度插播
    public void OnCurrentIntimacy(int val,long charId)
    {
        // Only the own lover's intimacy is stored; values for other ids are ignored.
        if (IsLover(charId) && myLoverInfo != null)
        {
            myLoverInfo.IntimacyVal = val;
            EventMgr.Instance.FireEvent(EEventType.UpdatePlayerIntimacy, new PlayerIntimacy(charId, val));
        }
    }

    public void Send_CSReqLoverGiftInfos(bool isShowUI)
    {
        if (MyLoverInfo == null)
        {
            return;
        }
        if (null == MyLoverInfo.PlayerBaseInfo)
        {
            return;
        }
        // Kept for the reply, which decides whether the awards panel opens.
        m_isShowUI = isShowUI;
        CSReqLoverGiftInfos msg = new CSReqLoverGiftInfos();
        msg.CharId = MyLoverInfo.PlayerBaseInfo.CharId;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }

    public void Recv_SCLoverGiftInfos(TBase _msg)
    {
        SCLoverGiftInfos msg = _msg as SCLoverGiftInfos;
        // The level checked against the prize list comes from the panel's CurLoverLevel.
        if (msg.__isset.LvlPrizes)
        {
            if (m_panelUI != null)
            {
                this.m_isHaveCanGetAward = ShowAwardsPanel(m_panelUI.CurLoverLevel, msg.LvlPrizes, PublicAwardPanel.AwardsType.LoverLevelAwards, this.m_isShowUI);
            }
        }
    }

    /// <summary>
    /// Entry i stands for level i+1, and the first entry at or below the current level with
    /// GetStatus 0 wins; example: curLv 3 with statuses 1,0,0,0 picks i 1, so m_getAwardLevel
    /// becomes 2 and the result is true.
    /// </summary>
    public bool ShowAwardsPanel(int curLv, List<FriendShipLvlPrize> awardsInfoList, PublicAwardPanel.AwardsType awardType, bool isShowUI)
    {
        bool isHave = false;
        FriendShipLvlPrize lvPrize = null;
        List<CourseAwardItem> awardList = new List<CourseAwardItem>();
        for (int i = 0, count = awardsInfoList.Count; i < count; i++)
        {
            lvPrize = awardsInfoList[i];
            if (i <= curLv - 1 && lvPrize.GetStatus == 0)
            {
                awardList = GetLevelAwards(lvPrize);
                m_getAwardLevel = i + 1;
                isHave = true;
                break;
            }
        }
        // With nothing claimable the next level's prizes are shown as a preview; example: curLv 3
        // and five entries show entry 3, which is level 4.
        if (!isHave && curLv < awardsInfoList.Count)
        {
            lvPrize = awardsInfoList[curLv];
            awardList = GetLevelAwards(lvPrize);
        }

        int stringID = awardType == PublicAwardPanel.AwardsType.CloseFriendLevelAwards ? 39433 : 39434;
        // The text id depends on the award type and is formatted with the next level, curLv+1; it
        // stays empty when a prize can be claimed.
        string levelLimitDes = isHave ? string.Empty : StringFormat.Format(stringID, curLv + 1);
        if (isShowUI)
        {
            // When nothing is claimable and no higher level exists, a tip replaces the panel and
            // the result is false.
            if (curLv >= awardsInfoList.Count && !isHave)
            {
                MESSAGE_ID mesID = (MESSAGE_ID)(awardType == PublicAwardPanel.AwardsType.CloseFriendLevelAwards ? MESSAGE_ID.Close_Friend_NO_Have_Awards : MESSAGE_ID.Lover_NO_Have_Awards);
                MessageBox.Instance.CreateTipIdBox(mesID, 2f);
                return false;
            }

            PublicUIMgr.Instance.UpdateAwardsList(awardType, awardList, isHave, levelLimitDes);

        }
        // With isShowUI false the method only computes the result and m_getAwardLevel.
        return isHave;
    }

    private List<CourseAwardItem> GetLevelAwards(FriendShipLvlPrize lvAward)
    {
        if(lvAward == null)
        {
            // A null prize gives null rather than an empty list.
            return null;
        }

        List<CourseAwardItem> listPrize = new List<CourseAwardItem>();
        int i = 0;
        int count = 0;
        if (lvAward.PrizeInfos != null && lvAward.PrizeInfos.mergeItemPrize != null && lvAward.PrizeInfos.mergeItemPrize.Count > 0)
        {
            count = lvAward.PrizeInfos.mergeItemPrize.Count;
            for (i = 0; i < count; i++)
            {
                CourseAwardItem ai = new CourseAwardItem();
                ai.setItemPrize(i, lvAward.PrizeInfos.mergeItemPrize[i]);
                listPrize.Add(ai);
            }
        }
        if (lvAward.PrizeInfos != null && lvAward.PrizeInfos.NumberPrizes != null && lvAward.PrizeInfos.NumberPrizes.Count > 0)
        {
            count = lvAward.PrizeInfos.NumberPrizes.Count;
            for (i = 0; i < count; i++)
            {
                CourseAwardItem ai = new CourseAwardItem();
                // Number prizes take listPrize.Count as index so numbering continues after the
                // item prizes; example: 2 items and 3 number prizes give indices 0, 1, then 2, 3,
                // 4.
                ai.setNumberPrize(listPrize.Count, lvAward.PrizeInfos.NumberPrizes[i]);
                listPrize.Add(ai);
            }
        }

        return listPrize;
    }


    public void Send_CSGetLoverGiftMsg(byte loverLv)
    {
        CSGetLoverGiftMsg msg = new CSGetLoverGiftMsg();
        // The id comes from currLoverInfo, the relationship being viewed; with no record CharId
        // keeps its default value.
        if (currLoverInfo != null)
            msg.CharId = currLoverInfo.PlayerBaseInfo.CharId;
        msg.LoverLvl = loverLv;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }

    public void Recv_SCGetLoverGiftSucc(TBase _msg)
    {
        MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.Lover_GetAwards_Success_Tips, 2f);

        // Refreshes the gift info with false so m_isHaveCanGetAward is recomputed without opening
        // the panel.
        Send_CSReqLoverGiftInfos(false);
    }
    public void LoverOnLineOrOffLineShow(SCFriendOnlineStatusMsg msg)
    {
        if(msg != null)
        {
            if(currLoverInfo != null)
            {
                // The online flag and event change only for the current lover's id, while the chat
                // contact state below is refreshed for whatever id the message carries.
                if(msg.FriendCharId == currLoverInfo.PlayerBaseInfo.CharId)
                {
                    currLoverInfo.IsOnline = msg.Online;
                    EventMgr.Instance.FireEvent(EEventType.Lover_OffLineShow, msg.Online);
                }
                ChatContactInfoMgr.Instance.RefreshOneFriendsOnLineState(ERelationType.Lover, msg.FriendCharId, msg.Online);
            }
        }
    }
};
