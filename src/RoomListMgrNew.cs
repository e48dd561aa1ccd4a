/*
 * Keeps the client-side state for browsing, joining and creating dance rooms, and turns that state
 * into server messages. The channel and filter chosen in the room list are saved to ConfigDB by
 * Destory and restored by Init. The RoomFilter setter derives a dance mode, query style and room
 * type, which FillQueryRoomParam, IsQueryMatch, GetCurPageKey and RandJoinRoom all read. The
 * nested TCreateRoom holds the create-room form, filled by Init and sent by SureCreateRoom. Server
 * replies such as password prompts, watch invites and countdowns arrive through the Recv methods
 * and become message boxes or EventMgr events.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using UnityEngine;
using IxbeLix;

public class RoomListMgrNew
{
    /// <summary>
    /// Created eagerly when the class is first touched, so Instance never returns null and all
    /// callers share one filter and create-room state.
    /// </summary>
    static readonly RoomListMgrNew s_Insance = new RoomListMgrNew();

    public static RoomListMgrNew Instance
    {
        get { return s_Insance; }
    }

    public enum ERoomFilter
    {
        All = 0,
        Dy = 1,
        Trdt = 2,
        DynLovers = 4,      //热情恋人
        TrdLovers = 5,      //娴雅恋人
        Pop=6,              //酒吧模式
        /// <summary>
        /// With no explicit value, Near follows Pop and takes 7.
        /// </summary>
        Near,               //附近
        PassMode = 8,		//关卡挑战
        Tour = 9,           //巡回演唱会
        Announce=10,        //包场
        Guild = 11,         //公会
        KeyName	= 12,		//事务所
        Max = 99,
    }

    public void OpenInviteMatchUI()
    {
        // Every open dialog is destroyed first so the room list becomes the main UI, and the
        // public UI's return action is pointed at RoomListEvent.OnReturn.
        DynamicUI.GetInstance().DestroyAllUI();
        DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.ROOMLIST, GUIBase.EUIShowType.Main);
        PublicUIMgr.Instance.SetPublicUIParam(RoomListEvent.OnReturn);
    }

    public void Return()
    {
        DynamicUI.GetInstance().ReturnToRootUI();
    }

    public void Init()
    {
        // Starts from FREE and All, which ConfigDB can replace through the ref arguments with the
        // values Destory last saved.
        IxbeLix.RoomChannel eChannel;
        ERoomFilter eFilter;

        eChannel = IxbeLix.RoomChannel.FREE;
        eFilter = ERoomFilter.All;

        ConfigDB.GetRoomListFilter(ref eChannel, ref eFilter);

        // The page counters are reset on each entry to the list.
        CurrPage = 0;
        TotalPage = 0;

        RoomChannel = eChannel;
        // Goes through the RoomFilter setter so mode, query style and room type are derived from
        // the restored filter before any query is built.
        RoomFilter = eFilter;

        // Passes true for the first-load flag, unlike ChangeRoomChannel, which passes false.
        visbleSelectModeUI(eChannel, true);
    }

    public void InitCreateRoom()
    {
        // The optional hook runs before the form data is reset.
        if (callback_InitCreateRoom != null)
            callback_InitCreateRoom();
        if (m_CreateRoomData != null)
            CreateRoomData.Init();
        // This is the place in this class where the wedding flag goes back to false, so a later
        // CreateRoom builds a normal room.
        m_bCreateWeddingRoom = false;
    }

    public void Destory()
    {
        if (CreateRoomData != null)
            CreateRoomData.Clear();
        // Persists the current channel and filter so the next Init restores them.
        ConfigDB.SetRoomListFilter(RoomChannel, RoomFilter);
    }

    public bool IsShowRoomListUI()
    {
       return DynamicUI.GetInstance().IsUIShow(GUIDefines.UI_ASSET_ID.ROOMLIST);
    }

    public TCreateRoom CreateRoomData
    {
        get { return m_CreateRoomData; }
    }

    //创建房间
    public class TCreateRoom
    {
        /// <summary>
        /// Picks a default song: the last saved invite-match song if ConfigDB has a non-zero ID,
        /// otherwise the first non-null entry of the default unlocked list. If MusicDanceMain has
        /// no data for that song with the current mode and level, the unlocked list is scanned
        /// again for the first one that has data; if none does, MusicID ends as the last non-null
        /// ID scanned.
        /// </summary>
        public void Init()
        {
            List<MusicListTabLine> list;
            // Clear sets the Easy level and dynamic mode used when no saved invite song exists.
            Clear();
            RoomChannel = IxbeLix.RoomChannel.FREE;
            int inviteMusicID = ConfigDB.GetInviteMatchMusicID();
            if (inviteMusicID != 0)
            {
                m_nDefaultMusicID = inviteMusicID;
                m_eDefaultLev = ConfigDB.GetInviteMatchMusicLev();
                EDanceMode eMode = ConfigDB.GetInviteMatchMusicMode();
                // A saved lovers mode falls back to dynamic mode when the server's LoversMode
                // switch is off.
                if (MusicDanceMain.IsDynamicLoversMode(eMode) || MusicDanceMain.IsTraditionalLoversMode(eMode))
                {
                    if (!ServerInfoMgr.Instance.GetSystemSwitch(ESystemSwitch.LoversMode, false))
                        eMode = EDanceMode.DANCE_MODE_DYNAMIC;
                }
                m_eDefaultMode = eMode;
            }
            else
            {
                list = SelectMuscMgr.Instance.DefauleUnlockMusic;
                if (list != null && list.Count > 0)
                {
                    for (int i = 0; i < list.Count; i++)
                    {
                        if (null == list[i])
                            continue;
                        m_nDefaultMusicID = list[i].M_wId;
                        break;
                    }
                }
            }

            if (MusicDanceMain.GetInstance().HasMusicData(MusicMode, m_nDefaultMusicID, MusicLev))
                return;

            list = SelectMuscMgr.Instance.DefauleUnlockMusic;
            if (list != null && list.Count > 0)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    if (null == list[i])
                        continue;
                    m_nDefaultMusicID = list[i].M_wId;

                    if (MusicDanceMain.GetInstance().HasMusicData(MusicMode, m_nDefaultMusicID, MusicLev))
                        break;
                }
            }
        }

        /// <summary>
        /// Resets the song, channel, password, lock and watch fields; RoomName is left as is and is
        /// handled by ReadRoomName.
        /// </summary>
        public void Clear()
        {
            m_nDefaultMusicID = 10;
            m_eDefaultLev = EMusicLevel.EMusicLevel_Easy;
            m_eDefaultMode = EDanceMode.DANCE_MODE_DYNAMIC;

            m_eCreateRoomChannel = IxbeLix.RoomChannel.FREE;
            // Set again through the property so the CreateRoom_UpdateChannelText event fires.
            RoomChannel = IxbeLix.RoomChannel.FREE;
            m_strPassword = string.Empty;

            m_byLockState = 0;
            m_bWatch = false;
            m_bWeedingRoom = false;
        }

        public string RoomName
        {
            get { return m_strName; }
            set { m_strName = value; }
        }

        /// <summary>
        /// true loads the name saved in ConfigDB, false saves the current name there.
        /// </summary>
        public void ReadRoomName(bool bRead)
        {
            if (bRead)
                RoomName = ConfigDB.GetCreateRoomName();
            else
                ConfigDB.SetCreateRoomName(RoomName);
        }

        /// <summary>
        /// Stores the choice and also saves it to ConfigDB, so the next Init finds a non-zero
        /// invite song ID and restores this song, level and mode.
        /// </summary>
        public void SetDefauleMusicInfo(Int32 nId, EMusicLevel eLev, EDanceMode eMode)
        {
            MusicID = nId;		MusicLev = eLev;		MusicMode = eMode;

            ConfigDB.SaveInviteMatchMusicID(MusicID);
            ConfigDB.SaveInviteMatchMusicLev(MusicLev);
            ConfigDB.SaveInviteMatchMusicMode(MusicMode);
        }

        public EDanceMode MusicMode
        {
            get { return m_eDefaultMode; }
            set { m_eDefaultMode = value; }
        }

        public EMusicLevel MusicLev
        {
            get { return m_eDefaultLev; }
            set { m_eDefaultLev = value; }
        }

        public Int32 MusicID
        {
            get { return m_nDefaultMusicID; }
            set { m_nDefaultMusicID = value; }
        }

        public bool IsWatch
        {
            get { return m_bWatch; }
            set 
            {
                m_bWatch = value;
                // Passes the new value with the event so listeners can update the watch switch.
                EventMgr.Instance.FireEvent(EEventType.CreateRoom_UpdateSwitchWatch,m_bWatch);
            }
        }

        public string RoomPassword
        {
            get { return m_strPassword; }
            set { m_strPassword = value; }
        }

        public byte LockState
        {
            get { return m_byLockState; }
            set { m_byLockState = value;  }
        }

        public IxbeLix.RoomChannel RoomChannel
        {
            get{ return m_eCreateRoomChannel;}
            set
            {
                m_eCreateRoomChannel = value;
                // The event carries 0, so listeners must read RoomChannel for the new value.
                EventMgr.Instance.FireEvent(EEventType.CreateRoom_UpdateChannelText, 0);
            }
        }

        IxbeLix.RoomChannel m_eCreateRoomChannel;
        string m_strPassword;
        byte m_byLockState;
        bool m_bWatch;

        Int32 m_nDefaultMusicID;
        EMusicLevel m_eDefaultLev;
        EDanceMode m_eDefaultMode;
        string m_strName;
        bool m_bWeedingRoom;
    }

    public float ReqRoomListTime
    {
        get { return m_fReqRoomListTime; }
        set { m_fReqRoomListTime = value; }
    }   

    /// <summary>
    /// Each filter maps to a dance mode, a query style and a room type. For example, Tour gives
    /// default mode, ALL style and CHAPTER type, and GetQueryChannel then turns PERFORMANCE into
    /// TOUR. Pop, PassMode, Guild and Max have no case, so they keep the previous mode and style
    /// and only the room type resets to NORMAL. KeyName sets the same values as All; its extra key
    /// is m_filterKeyNameID.
    /// </summary>
    public ERoomFilter RoomFilter
    {
        get { return m_eRoomFilter; }

        set
        {
            m_roomType = IxbeLix.CreateRoomType.NORMAL;
            
            switch (value)
            {
                case ERoomFilter.All:
                    m_eRoomMode = EDanceMode.DANCE_MODE_DEFAULT;
                    m_eFilterType = IxbeLix.RoomQueryStyle.ALL;
                    break;
                case ERoomFilter.Near:
                    m_eRoomMode = EDanceMode.DANCE_MODE_DEFAULT;
                    m_eFilterType = IxbeLix.RoomQueryStyle.NEAR;
                    break;
                case ERoomFilter.Dy:
                    m_eRoomMode = EDanceMode.DANCE_MODE_DYNAMIC;
                    m_eFilterType = IxbeLix.RoomQueryStyle.ALL;
                    break;
                case ERoomFilter.Trdt:
                    m_eRoomMode = EDanceMode.DANCE_MODE_TRADITIONAL;
                    m_eFilterType = IxbeLix.RoomQueryStyle.ALL;
                    break;
                case ERoomFilter.DynLovers:
                    m_eRoomMode = EDanceMode.DANCE_MODE_LOVERS_DYNAMIC;
                    m_eFilterType = IxbeLix.RoomQueryStyle.ALL;
                    break;
                case ERoomFilter.TrdLovers:
                    m_eRoomMode = EDanceMode.DANCE_MODE_LOVERS_TRADITIONAL;
                    m_eFilterType = IxbeLix.RoomQueryStyle.ALL;
                    break;
                case ERoomFilter.Tour:
                    m_eRoomMode = EDanceMode.DANCE_MODE_DEFAULT;
                    m_eFilterType = IxbeLix.RoomQueryStyle.ALL;
                    m_roomType = IxbeLix.CreateRoomType.CHAPTER;
                    break;
                case ERoomFilter.Announce:
                    m_eRoomMode = EDanceMode.DANCE_MODE_DEFAULT;
                    m_eFilterType = IxbeLix.RoomQueryStyle.ALL;
                    m_roomType = IxbeLix.CreateRoomType.ANNOUNCE;
                    break;
                case ERoomFilter.KeyName:
                    m_eRoomMode = EDanceMode.DANCE_MODE_DEFAULT;
                    m_eFilterType = IxbeLix.RoomQueryStyle.ALL;
                    break;
            }
            // Stored last, after the derived fields are set.
            m_eRoomFilter = value;
        }
    }   

    public IxbeLix.RoomChannel RoomChannel
    {
        get { return m_eRoomChannel; }
        set { m_eRoomChannel = value; }
    }

    public int RoomTotalCount
    {
        get { return m_nRoomTotal; }
        set { m_nRoomTotal = value; }
    }

    public int AthleticsRoomCount
    {
        get { return m_nAthleticsRoomCount; }
        set { m_nAthleticsRoomCount = value; }
    }

    public int CurrPage
    {
        get { return m_nCurrPage; }
        set { m_nCurrPage = value; }
    }

    public int TotalPage
    {
        get { return m_nTotalPage; }
        set { m_nTotalPage = value; }
    }

    public void OpenCreateRoomUI()
    {
        DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.CreateRoomUI, GUIBase.EUIShowType.Child);        
    }

    public void CloseCreateRoomUI()
    {
        DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.CreateRoomUI);
    }

    public void VisiableCreateRoomChannel()
    {
        // Each call flips the visibility and sends the new state with the event.
        m_bVisiableCreateRoomSelectChannel = !m_bVisiableCreateRoomSelectChannel;
        EventMgr.Instance.FireEvent(EEventType.CreateRoom_VisiableChannel, m_bVisiableCreateRoomSelectChannel);
    }

    public void SelectCreateRoomChannel(IxbeLix.RoomChannel eChannel)
    {
        if (CreateRoomData == null)
            return;

        CreateRoomData.RoomChannel = eChannel;
    }

    /// <summary>
    /// bSwitch false unlocks the room and clears the password. bSwitch true locks it and keeps an
    /// existing password unless bRand asks for a new one; an empty password always gets a random
    /// four-digit one. The RandPwd event carries the new password text and fires before the
    /// switch-state event.
    /// </summary>
    public void SwitchRoomPassword(bool bSwitch, bool bRand)
    {
        if (CreateRoomData == null)
        {
            return;
        }
        if (bSwitch == false)
        {
            CreateRoomData.LockState = 0;
            CreateRoomData.RoomPassword = string.Empty;
            EventMgr.Instance.FireEvent(EEventType.CreateRoom_RandPwd, CreateRoomData.RoomPassword);

            EventMgr.Instance.FireEvent(EEventType.CreateRoom_UpdateSwitchPassState, 0);
        }
        else
        {
            CreateRoomData.LockState = 1;

            if (!string.IsNullOrEmpty(CreateRoomData.RoomPassword) && !bRand)
                EventMgr.Instance.FireEvent(EEventType.CreateRoom_UpdateSwitchPassState, 0);
            else
            {
                int nRand = RandRoomPassword(1000, 9999);
                CreateRoomData.RoomPassword = nRand.ToString();
                EventMgr.Instance.FireEvent(EEventType.CreateRoom_RandPwd, CreateRoomData.RoomPassword);

                EventMgr.Instance.FireEvent(EEventType.CreateRoom_UpdateSwitchPassState, 0);
            }
        }
    }

    /// <summary>
    /// Takes four bytes from the cryptographic generator as an unsigned int and reduces it modulo
    /// nMax - nMin. For example, 123456789 % 8999 = 8507, giving 9507 for the 1000 and 9999 bounds.
    /// The result lies from nMin up to nMax minus one.
    /// </summary>
    static int RandRoomPassword(int nMin, int nMax)
    {
        byte[] bytes = new byte[4];
        new System.Security.Cryptography.RNGCryptoServiceProvider().GetBytes(bytes);
        return nMin + (int)(BitConverter.ToUInt32(bytes, 0) % (uint)(nMax - nMin));
    }

    /// <summary>
    /// bCreateWeddingRoom(bool类型)表示是否是要创建婚礼房。要知道到底是不是创建婚礼房，
    /// 只要看m_bCreateWeddingRoom的值，如果是true就是婚礼，
    /// 如果是false就是创建普通房间。
    /// </summary>
    public void CreateRoom(int itemID)
    {
        // A normal room can be created only while the room list is showing, but a wedding room
        // opens the form from anywhere. itemID is kept for SureCreateRoom's wedding card.
        if (IsShowRoomListUI() || bCreateWeddingRoom)
        {
            this.itemID = itemID;
            GUICreateRoom.bCreateWeddingRoom(bCreateWeddingRoom);
            OpenCreateRoomUI();
        }
    }
    /// <summary>
    /// bCreateWeddingRoom是表示是婚礼房。
    ///要创建普通房间，就把此变量设为false。
    /// </summary>
    public bool bCreateWeddingRoom
    {
        get 
        {
            return m_bCreateWeddingRoom;
        }
        set 
        {
            m_bCreateWeddingRoom = value;
        }
    }

    /// <summary>
    /// Reads the password and name back from the create-room UI, checks the name on the builds that
    /// CommonDefines flags, and sends the create message. The rate check comes first, so a send
    /// refused within the limit changes nothing.
    /// </summary>
    public void SureCreateRoom()
    {
        if (null == CreateRoomData)
            return;

        CSCreateDanceRoomMsg msg = new CSCreateDanceRoomMsg();
        // Request rate limiting
        if (!CommonHeader.CheckSendMsg(CSMessageHelper.getMessageType(msg.GetType()), 2f))
            return;
        // Level and mode go out as bytes and the song ID as a short.
        msg.Lvl = (byte)CreateRoomData.MusicLev;
        msg.Mode = (byte)CreateRoomData.MusicMode;
        msg.MusicId = (short)CreateRoomData.MusicID;
        if (DynamicUI.GetInstance().CreateRoom != null)
        {
            // The UI's password replaces the stored one, and it is sent only when the UI exists.
            CreateRoomData.RoomPassword = DynamicUI.GetInstance().CreateRoom.GetRandPwd();
            msg.Password = CreateRoomData.RoomPassword;
        }
        if (DynamicUI.GetInstance().CreateRoom != null)
        {
            CreateRoomData.RoomName = DynamicUI.GetInstance().CreateRoom.GetRoomName();
            msg.Title = CreateRoomData.RoomName;
            if (CommonDefines.isZenvalorAndroidVersion() || CommonDefines.IsZENVALORIOSVersion())
            {
                if (CommonDefines.ISEnvironmentOpen())
                {
                    // The review call returns JSON, which MiniJSON decodes into a Hashtable.
                    string jsonstr = ChannelSdkController.zenvalor_reviewNickname(CreateRoomData.RoomName);
                    try
                    {
                        object check_name = MiniJSON.jsonDecode(jsonstr);
                        if (check_name != null && check_name.GetType() == typeof(Hashtable))
                        {
                            Hashtable responseData = check_name as Hashtable;
                            if (responseData != null)
                            {
                                //200 返回正常
                                int code = 0;
                                // This if has no braces and governs the TryParse below, so a reply
                                // without "code" keeps code at 0 and the room is still created.
                                if (responseData.ContainsKey("code"))

                                    int.TryParse(responseData["code"].ToString(), out code);

                                string msgContet = string.Empty;
                                if (responseData.ContainsKey("message"))
                                {
                                    msgContet = (string)responseData["message"];
                                }
                                //307 检测有存在的脏话，提示输入正确的昵称
                                //200 没有脏话 输入的名称合格
                                //201 说明存在脏话“换一个用户昵称吧！”
                                //202 说明存在政治敏感词 “换一个用户昵称吧！”
                                if (code == 201 || code == 202)
                                {
                                    MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.RoomName_NotRight_TIP, 2f);
                                    return;
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // A decode failure is only logged and creation continues.
                        ClientLog.Instance.Log("jsonStr err: " + ex.Message);
                    }
                }
            }
        }

        // A wedding room is always watchable, uses the WEDDING type and channel, and carries the
        // card item ID given to CreateRoom; the form's watch and channel are ignored.
        if (bCreateWeddingRoom)
        {
            msg.Watch = true;
            msg.RoomType = CreateRoomType.WEDDING;
            msg.Channel = RoomChannel.WEDDING;
            msg.WeddingCardId = itemID;
        }
        else
        {
            msg.Watch = CreateRoomData.IsWatch;
            msg.RoomType = CreateRoomType.NORMAL;
            msg.Channel = CreateRoomData.RoomChannel;
        }
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }
    //快速加入
    public void RandJoinRoom()
    {
        CSRandJoinDanceRoomMsg msg = new CSRandJoinDanceRoomMsg();
        // Request rate limiting
        if (!CommonHeader.CheckSendMsg(CSMessageHelper.getMessageType(msg.GetType()), 2f))
            return;

        // PERFORMANCE is narrowed to TOUR or ANNOUNCE from the filter, matching what
        // GetQueryChannel derives from the room type.
        msg.Channel = RoomChannel;

        if (RoomChannel == RoomChannel.PERFORMANCE)
        {
            if (RoomFilter == ERoomFilter.Tour)
            {
                msg.Channel = RoomChannel.TOUR;
            }
            else if (RoomFilter == ERoomFilter.Announce)
            {
                msg.Channel = RoomChannel.ANNOUNCE;
            }
        }

        msg.Mode = (byte)m_eRoomMode;
        // A zero ID means no key-name filter, so the field is left unset.
        if (m_filterKeyNameID != 0)
        {
            msg.QueryFilterId = m_filterKeyNameID;
        }
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }
    //加入房间
    public void JoinRoom(IxbeLix.DanceRoomInfo info )
    {
        if (info == null)
            return;

        // A room joined from the list is sent with no password; if one is needed, the server
        // answers with the message handled by RecvInputPassword.
        SendJoinRoom(info.RoomId, string.Empty);
    }
    //加入指定输入的房间
    public void JoinInputRoom()
    {
        GUIRoomListNew ui = DynamicUI.GetInstance().GetUIBase<GUIRoomListNew>(GUIDefines.UI_ASSET_ID.ROOMLIST);
        if (ui == null)
            return;

        string strID = ui.InputRoomID;
        if (string.IsNullOrEmpty(strID))
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.INPUT_ROOMID_ERROR, 1f);
            return;
        }
        int nID = -1;
        // Any text that int.TryParse rejects shows the same tip as empty input.
        if (!int.TryParse(strID, out nID))
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.INPUT_ROOMID_ERROR, 1f);
            return;
        }

        SendJoinRoom(nID, string.Empty);
    }

    /// <summary>
    /// 接收房间被邀请观看通知
    /// </summary>
    public void RecvAskJoinWatchRoom (Thrift.Protocol.TBase _msg)
    {
        IxbeLix.SCAskCanWatchMsg xmsg = (IxbeLix.SCAskCanWatchMsg)_msg;
        if (xmsg == null)
            return;

        // The room ID rides along as the box parameter and comes back to JoinWatchRoomBoxCallback.
        MessageBox.Instance.CreateMessageIdBox(MESSAGE_ID.JOIN_WATCH_ROOM, JoinWatchRoomBoxCallback, xmsg.RoomId);
    }

    /// <summary>
    /// 加入观看房间回调 
    /// </summary>
    public void JoinWatchRoomBoxCallback (bool bOK, object param)
    {
        if (!bOK)
            return;

        CSReponseWatchMsg msg = new CSReponseWatchMsg();
        // The parameter is the boxed int passed in RecvAskJoinWatchRoom.
        msg.RoomId = (int)param;

        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }

    //加入房间
    void SendJoinRoom (int nID, string strPwd)
    {
        // Shared by JoinRoom, JoinInputRoom and the password callback; a send refused by the rate
        // check is logged and dropped.
        CSJoinDanceRoomMsg msg = new CSJoinDanceRoomMsg();
        // Request rate limiting
        if (!CommonHeader.CheckSendMsg(CSMessageHelper.getMessageType(msg.GetType()), 2f))
        {
            ClientLog.Instance.LogWarningEx("Send Join Room Message So Fast...");
            return;
        }

        // 加入房间一律发给服务器Free频道，服务器根据roomid进去不同频道
        msg.Channel = RoomChannel.FREE;
        msg.RoomId = nID;
        msg.Password = strPwd;

        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }

    //GS->XClient ： 其他玩家需要输入房间密码
    public void RecvInputPassword(Thrift.Protocol.TBase _msg)
    {
        IxbeLix.SCInputRoomPasswordMsg xmsg = (IxbeLix.SCInputRoomPasswordMsg)_msg;
        if (xmsg == null)
            return;

        // The room ID is passed through the UI so the callback can send the join again with the
        // password.
        InputPasswordMgr.Instance.OpenUI(OnPasswordCallback, xmsg.RoomId);
    }

    void OnPasswordCallback(bool bOK, object param)
    {
        // An empty password shows a tip and sends nothing.
        if (string.Empty == InputPasswordMgr.Instance.Password)
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.INPUT_ROOM_PWD, 1f);
            return;
        }

        int nID = (int)param;
        SendJoinRoom(nID, InputPasswordMgr.Instance.Password);
    }

    public void RecvDanceCountDownProcess(Thrift.Protocol.TBase _msg)
    {
        IxbeLix.SCRoomCountDownProcessMsg msg = (IxbeLix.SCRoomCountDownProcessMsg)_msg;
        if (msg == null)
            return;
        
        // Only the remaining time is forwarded; listeners act on it.
        EventMgr.Instance.FireEvent(EEventType.RoomList_CountDown, msg.RemainTimes);        
    }
    //刷新当前列表
    public void RefreshCurr()
    {
        // Sends false, whereas ChangeRightSubTab sends true.
        EventMgr.Instance.FireEvent(EEventType.RoomList_RefreshList, false);
    }

    public void ChangeRoomChannel(IxbeLix.RoomChannel eChannel, ERoomFilter eFilter)
    {
        // The filter setter runs after the channel is stored.
        RoomChannel = eChannel;
        this.RoomFilter = eFilter;
        // A key-name ID is kept only with the KeyName filter; any other filter clears it, so later
        // queries carry 0.
        if (eFilter != ERoomFilter.KeyName)
            m_filterKeyNameID = 0;
        visbleSelectModeUI(eChannel,false);
    }

    /// <summary>
    /// The key-name ID is set even when eFilter is not KeyName, unlike ChangeRoomChannel, and the
    /// list refresh is asked for at once.
    /// </summary>
    public void ChangeRightSubTab(ERoomFilter eFilter, int keyNameID)
    {
        this.RoomFilter = eFilter;
        m_filterKeyNameID = keyNameID;

        EventMgr.Instance.FireEvent(EEventType.RoomList_RefreshList, true);
    }

    void visbleSelectModeUI(IxbeLix.RoomChannel eChannel,bool isFirstNeedDelayLoadRoom=false)
    {
        GUIRoomListNew ui = DynamicUI.GetInstance().GetUIBase<GUIRoomListNew>(GUIDefines.UI_ASSET_ID.ROOMLIST);
        if (ui == null)
            return;

        // The wedding channel hides mode selection; other channels show it, and the activity
        // channel buttons appear only for PERFORMANCE.
        if (eChannel == IxbeLix.RoomChannel.WEDDING)
        {
            ui.visbleSelectModeUI(false);
        }
        else
        {
            ui.visbleSelectModeUI(true);
            bool bShow = eChannel == IxbeLix.RoomChannel.PERFORMANCE;
            ui.SetActChannelBtnsVisible(bShow, isFirstNeedDelayLoadRoom);
        }        
    }

    // 刷新页面前设置参数key
    private RoomChannel GetQueryChannel()
    {
        // Example: channel PERFORMANCE with filter Announce gives room type ANNOUNCE, so the query
        // goes to the ANNOUNCE channel; any other channel is returned unchanged.
        IxbeLix.RoomChannel eChannel = RoomChannel;
        if (RoomChannel == IxbeLix.RoomChannel.PERFORMANCE)
        {
            if (m_roomType == IxbeLix.CreateRoomType.CHAPTER)
            {
                eChannel = IxbeLix.RoomChannel.TOUR;
            }
            else if (m_roomType == IxbeLix.CreateRoomType.ANNOUNCE)
            {
                eChannel = IxbeLix.RoomChannel.ANNOUNCE;
            }
        }
        return eChannel;
    }

    //设置当前页面的筛选条件
    public void FillQueryRoomParam(ref IxbeLix.CSQueryDanceRoomInfosMsg Msg)
    {
        // Query type 0 is fixed; every other field comes from the state derived by the RoomFilter
        // setter and the channel.
        Msg.QueryType = 0;
        Msg.Channel = GetQueryChannel();
        Msg.Mode = (byte)m_eRoomMode;
        Msg.QueryStyle = (byte)m_eFilterType;
        Msg.QueryFilterId = m_filterKeyNameID;
    }

    // 判断Response是否自身请求
    public bool IsQueryMatch(IxbeLix.SCDanceRoomInfosMsg Msg)
    {
        // Compares channel, mode and style only; QueryFilterId is not part of the match.
        return Msg.Channel == GetQueryChannel()
            && Msg.Mode == (byte)m_eRoomMode
            && Msg.QueryStyle == (byte)m_eFilterType;
    }

    public long GetCurPageKey()
    {
        // Built from the same three values IsQueryMatch compares, with the last two parts fixed at
        // 0.
        return Mall.MakeKey((byte)GetQueryChannel(),
            (byte)m_eRoomMode, (byte)m_eFilterType, 0, 0);
    }
	public void CreateWeddingRoom(int itemID)
    {
        // The flag must be set before CreateRoom so the form opens even when the room list is not
        // showing.
        bCreateWeddingRoom = true;
        CreateRoom(itemID);
    }

    int m_nRoomTotal;
    int m_nAthleticsRoomCount;
    int m_nCurrPage;
    int m_nTotalPage;
    IxbeLix.RoomChannel m_eRoomChannel;
    IxbeLix.RoomQueryStyle m_eFilterType;
    EDanceMode m_eRoomMode;
    IxbeLix.CreateRoomType m_roomType;
    ERoomFilter m_eRoomFilter;
    /// <summary>
    /// Holds the key-name ID for the KeyName filter; 0 means none.
    /// </summary>
    int m_filterKeyNameID;
    public int maxPageCount;
    float m_fReqRoomListTime;
    bool m_bVisiableCreateRoomSelectChannel;
    /// <summary>
    /// Created with the manager; CreateRoomData has no setter.
    /// </summary>
    TCreateRoom m_CreateRoomData = new TCreateRoom();
    bool m_bCreateWeddingRoom;
    /// <summary>
    /// Wedding card item ID recorded by CreateRoom and sent by SureCreateRoom.
    /// </summary>
    int itemID;
    /// <summary>
    /// Invoked by InitCreateRoom before the form data is reset.
    /// </summary>
    public System.Action callback_InitCreateRoom;
}
