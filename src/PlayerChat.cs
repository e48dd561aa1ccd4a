/*
 * Keeps the client's chat state for each channel and moves messages between the network, the local
 * cache and the chat UI. Incoming server messages and local notices all go through AddChatMsg,
 * which routes each record into one or more capped per-channel lists under ini switches, updates
 * unread counters and red tips, and refreshes the view when the channel on screen received
 * something. Outgoing text and voice pass input checks, cooldown and cost checks and an optional
 * pay confirmation before SendChatMsg builds the network message and stamps the cooldown
 * deadlines. The "Lock" copies of the lists are snapshots that the view reads while the chat panel
 * reports its update lock. Start must run before OnInitChatMainUI or CreateChatUI, because they
 * read the DynamicUI reference only Start sets.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public partial class PlayerChat
{
    /// <summary>
    /// Backing store for the singleton, created on the first read of Instance.
    /// </summary>
    static PlayerChat mInstance;
    /// <summary>
    /// Set by Start from the Chat object under CommonScript; stays null if that object is not
    /// found.
    /// </summary>
    private SoundRecord m_SoundRecord;
    /// <summary>
    /// Cached by Start; OnInitChatMainUI and CreateChatUI read it directly, so Start has to run
    /// first.
    /// </summary>
    private DynamicUI m_DynamicUI;

    public static PlayerChat Instance
    {
        get
        {
            if (mInstance == null)
            {
                mInstance = new PlayerChat();
            }
            return mInstance;
        }
    }

    /// <summary>
    /// The channel the chat view currently shows; it is changed only through SetNowChatChannel and
    /// holds the enum's zero value until then.
    /// </summary>
    private ECHAT_CHANNEL m_ChatChannel;
    public ECHAT_CHANNEL ChatChannel
    {
        get
        {
            return m_ChatChannel;
        }
    }

    private bool m_bShowBottomPanel;
    /// <summary>
    /// Mirror of a PlayerPrefs value; nonzero means the player chose not to be asked before paid
    /// sends, which ReadySendChatMsg checks before opening the pay prompt.
    /// </summary>
    private int m_iDecMoneySaved;

    /// <summary>
    /// Despite the name, holds the realtimeSinceStartup moment when the world text cooldown ends
    /// (send time plus NWorldTextCDTime), which IsCDTime compares against. The room and company
    /// fields below follow the same scheme.
    /// </summary>
    private float m_fLastWorldChatTime;
    private float m_fLastRoomChatTime;
    private float m_fLastCompanyChatTime;

    /// <summary>
    /// Exposes the world cooldown end time, not the moment of the last send.
    /// </summary>
    public float M_FLastWorldChatTime
    {
        get
        {
            return m_fLastWorldChatTime;
        }
    }

    /// <summary>
    /// Text and voice key of the message waiting to be sent, filled by OnTextInputEnd or
    /// OnRecordSoundEnd; the pay callbacks read them later, so a confirmation dialog can still send
    /// what was entered before it opened.
    /// </summary>
    private string m_szStoreMsgContent;
    private string m_szStoreNameKeyContent;
    /// <summary>
    /// Channel remembered when the pay confirmation opens; OnPayCheckCallBack sends to it rather
    /// than to the channel on screen.
    /// </summary>
    private ECHAT_CHANNEL m_eStoreChannel;

    private float m_fCurrNoticeOffsetX;
    private float m_fNoticeMoveRangeX;

    /// <summary>
    /// Whisper target id; 0 means no specific contact, and the whisper view then shows the combined
    /// whisper list instead of one contact's history.
    /// </summary>
    private long m_lCurrChatPlayer;
    public long CurrChatToCharID
    {
        get { return m_lCurrChatPlayer; }
        set { m_lCurrChatPlayer = value; }
    }

    /// <summary>
    /// Whisper target name; outside the dev builds, sending a whisper while this is empty shows the
    /// choose-target tip instead.
    /// </summary>
    private string m_strCurrChatPlayer;
    public string CurrChatToName
    {
        get { return m_strCurrChatPlayer; }
        set { m_strCurrChatPlayer = value; }
    }

    /// <summary>
    /// Filled on first use by the chatSetting property.
    /// </summary>
    private ChatSetting m_ChatSetting;
    public SoundRecord soundRecord
    {
        get
        {
            return m_SoundRecord;
        }
    }

    public int DecMoneySaved
    {
        get
        {
            return m_iDecMoneySaved;
        }
        set
        {
            m_iDecMoneySaved = value;

            // Every set writes through to PlayerPrefs under the account id followed by
            // "DecMoneySaved", so the choice persists per account; Start reads it back with a
            // default of 0.
            PlayerPrefs.SetInt(ControlPlayer.PlayerAccountId + "DecMoneySaved", m_iDecMoneySaved);
        }
    }

    /// <summary>
    /// Per-contact whisper histories keyed by the record's TargetCharId, each capped like the
    /// channel lists; created on demand by AddChatWhisperMsg and shown when a specific whisper
    /// target is selected.
    /// </summary>
    private Dictionary<long, SaveWhisperRecord> m_dictWhisperRecord = new Dictionary<long, SaveWhisperRecord>();

    /// <summary>
    /// Live per-channel histories, each held at chatOption.NMaxShowMsgCount by dropping the oldest
    /// entry; the Horn list backs the speaker channel and the Company list the guild channel.
    /// </summary>
    private List<ChatMsgRecord> m_lstWhisperRecord = new List<ChatMsgRecord>();
    private List<ChatMsgRecord> m_lstWorldRecord = new List<ChatMsgRecord>();
    private List<ChatMsgRecord> m_lstRoomRecord = new List<ChatMsgRecord>();
    private List<ChatMsgRecord> m_lstSystemRecord = new List<ChatMsgRecord>();
    private List<ChatMsgRecord> m_lstHornRecord = new List<ChatMsgRecord>();
    private List<ChatMsgRecord> m_lstCompanyRecord = new List<ChatMsgRecord>();

    /// <summary>
    /// Snapshots made by SaveMsgLock; while the chat panel's GetLockMsgUpdate is true, views read
    /// these instead of the live lists, so new messages do not move what is on screen. They share
    /// record objects with the live lists.
    /// </summary>
    private List<ChatMsgRecord> m_lstWhisperRecordLock = new List<ChatMsgRecord>();
    private List<ChatMsgRecord> m_lstWorldRecordLock = new List<ChatMsgRecord>();
    private List<ChatMsgRecord> m_lstRoomRecordLock = new List<ChatMsgRecord>();
    private List<ChatMsgRecord> m_lstSystemRecordLock = new List<ChatMsgRecord>();
    private List<ChatMsgRecord> m_lstHornRecordLock = new List<ChatMsgRecord>();
    private List<ChatMsgRecord> m_lstCompanyRecordLock = new List<ChatMsgRecord>();

    /// <summary>
    /// Per-call flags indexed by channel value: each Insert method sets the flag of the list it
    /// touched, and AddChatMsg refreshes the view only when the flag of the channel on screen is
    /// set, then clears all twelve. Channel values used here must stay below 12.
    /// </summary>
    private bool[] m_IsAddChatMsg = new bool[12];
    /// <summary>
    /// A VIP entry banner built while no chat UI existed, kept for later display;
    /// Recv_VipEnterNotice sets it and nothing here clears it.
    /// </summary>
    public TopSystemNoticeFormatData pNoticeData = null;
 
    // 聊天语音自动播放
    private List<ChatMsgRecord> m_RoomVoicePlayList = new List<ChatMsgRecord>();
    /// <summary>
    /// When false, the next RemoveRoomVoicePlayList call with a non-null record empties the whole
    /// queue and sets this back to true; StopRoomVoicePlayList turns it off.
    /// </summary>
    private bool m_IsRoomVoicePlayEnable = true;
    private PlayerChatPanel.ShowChatState m_ShowChatState;

    #region 切换标签
    public bool m_IsHaveNewWhisperMsg = false;
    public bool m_IsHaveNewRoomMsg = false;
    public bool m_IsHaveNewCompanyMsg = false;
    public bool m_IsUpdateMsgDone = false;
    /// <summary>
    /// Unread counters indexed by channel value; AddUnRead raises them only while the panel's
    /// update lock is on, and ClearUnRead is the only place they are reset.
    /// </summary>
    private int[] unReadNumber = new int[13];
    #endregion

    public int GetunReadNumber(ECHAT_CHANNEL mChannel)
    {
        // The channel value must lie between 0 and 12 or the array index throws.
        return unReadNumber[(int)mChannel];
    }

    public ChatOption chatOption
    {
        get
        {
            // Read from the client config on every access, so a reloaded config takes effect at
            // once.
            return DataLoader.GetInstance().GetClientCfg().ChatOption;
        }
    }

    public ChatSetting chatSetting
    {
        get
        {
            // Loaded from the base config on first access and kept; if the config yields null, the
            // load is tried again on the next access.
            if (m_ChatSetting == null)
            {
                m_ChatSetting = DataLoader.GetInstance().GetBaseCfg().ChatSetting;
            }

            return m_ChatSetting;
        }
    }

    public int HornMsgCount
    {
        get
        {
            // Counts the live speaker records only, not the snapshot.
            return m_lstHornRecord.Count;
        }
    }

    //获取当前语音聊天显示状态
    public PlayerChatPanel.ShowChatState GetCurShowChatState()
    {
        return m_ShowChatState;
    }

    //设置当前语音聊天显示状态
    public void SetShowChatState(PlayerChatPanel.ShowChatState state)
    {
        // AddChatMsg reads this state: Init or Micro keep the new-message tip lit even for the
        // channel that is on screen.
        m_ShowChatState = state;
    }

    public void UpdateCurrentTypeChat()
    {
        // Reapplies the current channel, which re-runs the unlock, tip, input bar and unread steps
        // of SetNowChatChannel.
        SetNowChatChannel(m_ChatChannel);
    }

    public void SetNowChatChannel(ECHAT_CHANNEL eChannel)
    {
        // Stores the channel first, so it is kept even when the chat UI is missing and every UI
        // step below is skipped. With a UI, the panel's update lock is released, the new-message
        // tip of whisper, guild or room is cleared on switching to it, the input bar is hidden
        // only for the system channel, and the new channel's unread count is shown.
        m_ChatChannel = eChannel;

        GUIChatMain mChatUI = DynamicUI.GetInstance().ChatUI;

        if (mChatUI != null && mChatUI.GetPlayerChatPanel() != null)
            mChatUI.GetPlayerChatPanel().OnLockMsgUpdate(false);

        if (eChannel == ECHAT_CHANNEL.CHAT_CHANNEL_WHISPER && mChatUI != null)
            mChatUI.SetWhisperNewTipActive(false);

        if (eChannel == ECHAT_CHANNEL.CHAT_CHANNEL_GUILD && mChatUI != null)
            mChatUI.SetCompanyNewTipActive(false);

        if (eChannel == ECHAT_CHANNEL.CHAT_CHANNEL_ROOM && mChatUI != null)
            mChatUI.SetRoomNewTipActive(false);

        if (eChannel == ECHAT_CHANNEL.CHAT_CHANNEL_SYSTEM)
        {
            if (mChatUI != null)
                mChatUI.BottomInputCtrl(false);
        }
        else if (mChatUI != null)
        {
            mChatUI.BottomInputCtrl(true);
        }

        if (mChatUI != null)
            mChatUI.UnReadTipCtrl(GetunReadNumber(m_ChatChannel));
    }

    public void Start()
    {
        // The do-while(false) blocks used throughout this class only give break a way to leave a
        // method early.
        do
        {
            m_DynamicUI = DynamicUI.GetInstance();

            GameObject temp = GameObject.Find("/CommonScript/Chat");
            if (null != temp)
            {
                m_SoundRecord = temp.GetComponent<SoundRecord>();
            }

            // The key matches the one built by the DecMoneySaved setter, so each account reads
            // back its own choice.
            m_iDecMoneySaved = PlayerPrefs.GetInt(ControlPlayer.PlayerAccountId + "DecMoneySaved", 0);
        } while (false);
    }

    public void OnInitChatMainUI()
    {
        // Returns without firing any event when the chat UI does not exist.
        GUIChatMain mChatUI = m_DynamicUI.ChatUI;
        if (mChatUI == null)
        {
            return;
        }

        // A whisper channel reopens the current target; being in an invite or ground room forces
        // the room channel; otherwise the current channel is redrawn and the contact list jumps to
        // partners when unread whispers exist.
        if (ChatChannel == ECHAT_CHANNEL.CHAT_CHANNEL_WHISPER)
        {
            ChatTo(CurrChatToCharID, CurrChatToName);
        }
        else if (MatchRoom.Instance.InInviteRoom || GroundRoom.GetInstance().IsInGroundRoom())
        {
            SwitchChannel(ECHAT_CHANNEL.CHAT_CHANNEL_ROOM);
        }
        else
        {
            SwitchChannel(ChatChannel);
            if (Instance.GetNewWhisperMsgCount() > 0)
            {
                ChatContactInfoMgr.Instance.SwitchChatType(ERelationType.Partner);
            }
        }

        EventMgr.Instance.FireEvent(EEventType.Chat_ChatTypeList, null);
    }

    public void DeleteAllChatMsgCtrl()
    {
        // Empties all live lists, snapshots and per-contact whisper histories; unread counters,
        // the room voice queue and the local cache are left as they are.
        do
        {
            m_dictWhisperRecord.Clear();
            m_lstWhisperRecord.Clear();

            m_lstWorldRecord.Clear();
            m_lstRoomRecord.Clear();
            m_lstSystemRecord.Clear();
            m_lstHornRecord.Clear();
            m_lstCompanyRecord.Clear();

            m_lstWhisperRecordLock.Clear();
            m_lstWorldRecordLock.Clear();
            m_lstRoomRecordLock.Clear();
            m_lstSystemRecordLock.Clear();
            m_lstHornRecordLock.Clear();
            m_lstCompanyRecordLock.Clear();
        } while (false);
    }

    public void CreateChatUI()
    {
        do
        {
            // When the chat UI already exists and reports it was created, chat is only re-enabled
            // and nothing below runs, so the cache replay happens once per created UI.
            if (m_DynamicUI.ChatUI != null)
            {
                if (m_DynamicUI.ChatUI.IsCreate())
                {
                    EnableChat(true);
                    return;
                }
            }

            SetNowChatChannel(ECHAT_CHANNEL.CHAT_CHANNEL_WORLD);
            ChatContactInfoMgr.Instance.SwitchChatType(ERelationType.Friend);
            m_DynamicUI.CreateUI(GUIDefines.UI_ASSET_ID.CHAT, GUIBase.EUIShowType.PopChild);

            //读取本地缓存的私聊记录
            List<ChatMsgRecord> LocalCaching = ChatOffLineCaching.GetInstance().ReadChatOffLineCachingDataFromConfigDB(ECHAT_CHANNEL.CHAT_CHANNEL_WHISPER);
            // Cached records are replayed with isSaveToLocal false so loading them does not write
            // the cache back. Because they pass through AddChatMsg, whisper records are also
            // routed to other lists by the ini switches and update contacts and tips like live
            // messages.
            if (LocalCaching != null && LocalCaching.Count > 0)
            {
                for (int i = 0; i < LocalCaching.Count; i++)
                {
                    ChatMsgRecord chatMsg = LocalCaching[i];

                    if (chatMsg != null)
                    {
                        chatMsg.IsShowing = false;
                        PlayerChat.Instance.AddChatMsg(ECHAT_CHANNEL.CHAT_CHANNEL_WHISPER, chatMsg, false);
                    }
                }
            }

            // Requests whispers the server kept while the player was offline; it is sent only
            // after the local cache has been replayed.
            IxbeLix.CSWhisperOfflineMsg msg = new IxbeLix.CSWhisperOfflineMsg();
            GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
            // Runs before the guild cache is read, so whatever it clears on a guild change is not
            // loaded next.
            ChatOffLineCaching.GetInstance().ClearGuildOffLineOnGuildChange();

            //读取本地缓存的公会记录
            LocalCaching = ChatOffLineCaching.GetInstance().ReadChatOffLineCachingDataFromConfigDB(ECHAT_CHANNEL.CHAT_CHANNEL_GUILD);
            if (LocalCaching != null && LocalCaching.Count > 0)
            {
                for (int i = 0; i < LocalCaching.Count; i++)
                {
                    ChatMsgRecord chatMsg = LocalCaching[i];

                    if (chatMsg != null)
                    {
                        chatMsg.IsShowing = false;
                        PlayerChat.Instance.AddChatMsg(ECHAT_CHANNEL.CHAT_CHANNEL_GUILD, chatMsg, false);
                    }
                }
            }
            LocalCaching = null;
        } while (false);
    }

    public void OpenChat(ECHAT_CHANNEL channel)
    {
        // Accepts only values strictly between CHAT_CHANNEL_NONE and CHAT_CHANNEL_MAX; anything
        // else returns before the channel or the panel changes.
        if (channel <= ECHAT_CHANNEL.CHAT_CHANNEL_NONE || channel >= ECHAT_CHANNEL.CHAT_CHANNEL_MAX)
        {
            return;
        }

        SetNowChatChannel(channel);

        EventMgr.Instance.FireEvent(EEventType.Chat_ShowChatPanel, true);
    }

    //bEnable   true 打开聊天系统， false 关闭聊天系统
    public void EnableChat(bool bEnable)
    {
        EventMgr.Instance.FireEvent(EEventType.Chat_EnableChat, bEnable);
    }

    public void ChatTo(long charId, string strName = "")
    {
        // Fills in whichever of id and name is missing from the contact manager: an id of 0 or
        // more with no name looks up the name, and an id of 0 or less with a name looks up the id.
        // A failed lookup keeps the values as passed, so a name-only call with id 0 leaves the
        // target id at 0, and later whisper views show the combined list.
        if (charId >= 0 && string.IsNullOrEmpty(strName))
        {
            ChatContactInfo info = ChatContactInfoMgr.Instance.GetContactInfo(charId);
            if (info != null)
            {
                strName = info.name;
            }
        }
        else if (charId <= 0 && !string.IsNullOrEmpty(strName))
        {
            ChatContactInfo temp_info = ChatContactInfoMgr.Instance.GetContactInfo(strName);
            if (temp_info != null)
            {
                charId = temp_info.charId;
            }
        }

        this.CurrChatToName = strName;
        this.CurrChatToCharID = charId;

        OpenChat(ECHAT_CHANNEL.CHAT_CHANNEL_WHISPER);

        GUIChatMain mChatUI = DynamicUI.GetInstance().ChatUI;
        // The friend list is repositioned only when the chat UI and its contact panel both exist.
        if(mChatUI != null && mChatUI.contactPanel != null)
        {
             mChatUI.contactPanel.RepositionFriendList();
        }
    }

    // Opens the chat on a channel for the player, with the text already put into the input.
    public void ChatTo(long charId, string strName, ECHAT_CHANNEL eChannel, string szText)
    {
        // No contact lookup is done here, so the caller supplies both id and name; the input is
        // always cleared first, and only non-empty text is put back in.
        this.CurrChatToName = strName;
        this.CurrChatToCharID = charId;

        OpenChat(eChannel);

        EventMgr.Instance.FireEvent(EEventType.Chat_ClearInput, null);
        if (!string.IsNullOrEmpty(szText))
        {
            EventMgr.Instance.FireEvent(EEventType.Chat_SetInput, szText);
        }
    }

    public void SaveMsgLock()
    {
        do
        {
            // Takes snapshots of all six live lists for the update lock. The copies are shallow:
            // records added or removed later do not reach them, but changes to shared records,
            // such as InRoom or CalcPos, do. Per-contact whisper histories are not snapshotted.
            m_lstWhisperRecordLock = CopyList(m_lstWhisperRecord);
            m_lstWorldRecordLock = CopyList(m_lstWorldRecord);
            m_lstRoomRecordLock = CopyList(m_lstRoomRecord);
            m_lstSystemRecordLock = CopyList(m_lstSystemRecord);
            m_lstHornRecordLock = CopyList(m_lstHornRecord);
            m_lstCompanyRecordLock = CopyList(m_lstCompanyRecord);
        } while (false);
    }

    private List<ChatMsgRecord> CopyList(List<ChatMsgRecord> mList)
    {
        // Returns a new list with the same elements in the same order; null input gives an empty
        // list rather than null.
        List<ChatMsgRecord> mNewList = new List<ChatMsgRecord>();
        if (mList != null)
        {
            for (int i = 0; i < mList.Count; i++)
            {
                mNewList.Add(mList[i]);
            }
        }
        return mNewList;
    }

    public void SwitchChannel(ECHAT_CHANNEL eChannel)
    {
        do
        {
            // Fully redraws the view for a channel: hides its red tip, makes it current, picks its
            // record list and title, then fires the label and reset events. Unknown channels get a
            // null list and an empty title.
            EventRefreshChatRedTips mChatTips = new EventRefreshChatRedTips();
            mChatTips.type = eChannel;
            mChatTips.isShow = false;
            Frame.Instance.DispatchEvent<EventRefreshChatRedTips>(mChatTips);

            string szTitle = string.Empty;
            List<ChatMsgRecord> lstChatMsg = null;

            SetNowChatChannel(eChannel);

            GUIChatMain mChatUI = DynamicUI.GetInstance().ChatUI;
            bool bLock = false;
            // The lock is read after SetNowChatChannel has already called OnLockMsgUpdate(false)
            // on the panel.
            if (mChatUI != null)
            {
                bLock = mChatUI.GetPlayerChatPanel().GetLockMsgUpdate();
                mChatUI.GetPlayerChatPanel().SetIsUpdateChannel();
            }
        
            switch (eChannel)
            {
                case ECHAT_CHANNEL.CHAT_CHANNEL_WHISPER:
                    {
                        // A nonzero target shows that contact's own history, regardless of the
                        // lock, and a null list when no history exists yet; target 0 shows the
                        // combined whisper list.
                        if (CurrChatToCharID != 0)
                        {
                            SaveWhisperRecord contact = GetWhisperMsgRecord(CurrChatToCharID, false);
                            if (contact != null)
                                lstChatMsg = contact.listChatMsgRecord;
                        }
                        else
                        {
                            lstChatMsg = bLock ? m_lstWhisperRecordLock : m_lstWhisperRecord;
                        }

                        // With an empty target name the title is just "@" of length 1 and gets no
                        // colon; a three-letter name gives "@", the name and ":", five characters
                        // in all.
                        szTitle = "@" + CurrChatToName;
                        if (szTitle.Length > 1)
                        {
                            szTitle += ":";
                        }
                    }
                    break;
                case ECHAT_CHANNEL.CHAT_CHANNEL_WORLD:
                    {
                        lstChatMsg = bLock ? m_lstWorldRecordLock : m_lstWorldRecord;
                        szTitle = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.WORLD_CHANNEL);
                    }
                    break;
                case ECHAT_CHANNEL.CHAT_CHANNEL_ROOM:
                    {
                        lstChatMsg = bLock ? m_lstRoomRecordLock : m_lstRoomRecord;
                        szTitle = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.ROOM_CHANNEL);
                    }
                    break;
                case ECHAT_CHANNEL.CHAT_CHANNEL_SYSTEM:
                    {
                        lstChatMsg = bLock ? m_lstSystemRecordLock : m_lstSystemRecord;
                        szTitle = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.SYS_TIP_TITLE);
                    }
                    break;
                case ECHAT_CHANNEL.CHAT_CHANNEL_SPEAKER:
                    {
                        lstChatMsg = bLock ? m_lstHornRecordLock : m_lstHornRecord;
                        szTitle = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.SPEAKER_CHANNEL);
                    }
                    break;
                case ECHAT_CHANNEL.CHAT_CHANNEL_GUILD:
                    {
                        lstChatMsg = bLock ? m_lstCompanyRecordLock : m_lstCompanyRecord;
                        szTitle = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.COMPANY_CHANNEL);
                    }
                    break;
                default:
                    {
                        lstChatMsg = null;
                    }
                    break;
            }

            if (mChatUI != null)
            {
                mChatUI.SetCurrChannel(eChannel);
            }

            EventMgr.Instance.FireEvent(EEventType.Chat_UpdateChatTypeLabel, szTitle);
            EventMgr.Instance.FireEvent(EEventType.Chat_ResetChatMsgShow, lstChatMsg);

            // While in an invite room, the leader-rights event is fired again with whether this
            // player leads.
            if (MatchRoom.Instance.InInviteRoom)
            {
                EventMgr.Instance.FireEvent(EEventType.MatchRoom_UpdateLeaderRight, MatchRoom.Instance.IsSelfLeader());
            }
            if(mChatUI != null)
            {
                mChatUI.IsUpdateMsg();
            }

        } while (false);
    }

    public void ClearGuildMsg()
    {
        // Empties the live and snapshot guild lists; the local cache is not written here.
        do
        {
            if(m_lstCompanyRecord != null)
            {
                m_lstCompanyRecord.Clear();
            }

            if(m_lstCompanyRecordLock != null)
            {
                m_lstCompanyRecordLock.Clear();
            }
        } while (false);
    }

    public void ClearRoomMsg()
    {
        // Empties only the live room list; the room snapshot stays, and the voice queue is only
        // marked so that the next RemoveRoomVoicePlayList call clears it.
        m_lstRoomRecord.Clear();
        StopRoomVoicePlayList();
    }

    public void UpdateCurrChannelMsg(bool bResetDisplay = false)
    {
        // Sends the current channel's list to the view again, choosing snapshot or live list like
        // SwitchChannel but reading the lock fresh. bResetDisplay true fires a full reset event,
        // false an incremental update, which is what AddChatMsg uses after new messages.
        do
        {
            List<ChatMsgRecord> listMsg = null;

            ECHAT_CHANNEL channel = ChatChannel;

            switch (channel)
            {
                case ECHAT_CHANNEL.CHAT_CHANNEL_WHISPER:
                    listMsg = null;
                    if (CurrChatToCharID != 0)
                    {
                        SaveWhisperRecord contact = GetWhisperMsgRecord(CurrChatToCharID, false);
                        if (contact != null)
                            listMsg = contact.listChatMsgRecord;
                    }
                    else
                    {
                        GUIChatMain mChatUI = DynamicUI.GetInstance().ChatUI;
                        bool bLock = false;
                        if (mChatUI != null && mChatUI.GetPlayerChatPanel() != null)
                        {
                            bLock = mChatUI.GetPlayerChatPanel().GetLockMsgUpdate();
                        }
                        listMsg = bLock ? m_lstWhisperRecordLock : m_lstWhisperRecord;
                    }
                    break;
                case ECHAT_CHANNEL.CHAT_CHANNEL_WORLD:
                    {
                        GUIChatMain mChatUI = DynamicUI.GetInstance().ChatUI;
                        bool bLock = false;
                        if (mChatUI != null && mChatUI.GetPlayerChatPanel() != null)
                        {
                            bLock = mChatUI.GetPlayerChatPanel().GetLockMsgUpdate();
                        }
                        listMsg = bLock ? m_lstWorldRecordLock : m_lstWorldRecord;
                    }
                    break;
                case ECHAT_CHANNEL.CHAT_CHANNEL_ROOM:
                    {
                        GUIChatMain mChatUI = DynamicUI.GetInstance().ChatUI;
                        bool bLock = false;
                        if (mChatUI != null && mChatUI.GetPlayerChatPanel() != null)
                        {
                            bLock = mChatUI.GetPlayerChatPanel().GetLockMsgUpdate();
                        }
                        listMsg = bLock ? m_lstRoomRecordLock : m_lstRoomRecord;
                    }
                    break;
                case ECHAT_CHANNEL.CHAT_CHANNEL_SYSTEM:
                    {
                        GUIChatMain mChatUI = DynamicUI.GetInstance().ChatUI;
                        bool bLock = false;
                        if (mChatUI != null && mChatUI.GetPlayerChatPanel() != null)
                        {
                            bLock = mChatUI.GetPlayerChatPanel().GetLockMsgUpdate();
                        }
                        listMsg = bLock ? m_lstSystemRecordLock : m_lstSystemRecord;
                    }
                    break;
                case ECHAT_CHANNEL.CHAT_CHANNEL_SPEAKER:
                    {
                        GUIChatMain mChatUI = DynamicUI.GetInstance().ChatUI;
                        bool bLock = false;
                        if (mChatUI != null && mChatUI.GetPlayerChatPanel() != null)
                        {
                            bLock = mChatUI.GetPlayerChatPanel().GetLockMsgUpdate();
                        }
                        listMsg = bLock ? m_lstHornRecordLock : m_lstHornRecord;
                    }
                    break;
                case ECHAT_CHANNEL.CHAT_CHANNEL_GUILD:
                    {
                        GUIChatMain mChatUI = DynamicUI.GetInstance().ChatUI;
                        bool bLock = false;
                        if (mChatUI != null && mChatUI.GetPlayerChatPanel() != null)
                        {
                            bLock = mChatUI.GetPlayerChatPanel().GetLockMsgUpdate();
                        }
                        listMsg = bLock ? m_lstCompanyRecordLock : m_lstCompanyRecord;
                    }
                    break;
                default:
                    {
                        listMsg = null;
                    }
                    break;
            }

            if (bResetDisplay)
                EventMgr.Instance.FireEvent(EEventType.Chat_ResetChatMsgShow, listMsg);
            else
                EventMgr.Instance.FireEvent(EEventType.Chat_UpdateChatMsgShow, listMsg);
        } while (false);
    }

    #region 各频道插入聊天信息

    private void InsertChatMsgToSystemList(ChatMsgRecord chatMsg)
    {
        do
        {
            // Keeps the list at the cap by dropping the oldest record first: with a cap of 50, a
            // list of 50 drops to 49 and grows back to 50. A list already above the cap loses one
            // record per insert, so its length stays the same. System records are never counted as
            // unread.
            if (m_lstSystemRecord.Count >= chatOption.NMaxShowMsgCount)
            {
                m_lstSystemRecord.RemoveAt(0);
            }

            m_lstSystemRecord.Add(chatMsg);

            m_IsAddChatMsg[(int)ECHAT_CHANNEL.CHAT_CHANNEL_SYSTEM] = true;
        } while (false);
    }

    private void AddUnRead(ECHAT_CHANNEL mECHAT_CHANNEL)
    {
        // Counts a message as unread only while the panel's update lock is on, that is while the
        // view reads the snapshot lists; with the chat UI or panel missing nothing is counted. The
        // visible counter is refreshed only for the channel on screen.
        GUIChatMain mChatUI = DynamicUI.GetInstance().ChatUI;
        if (mChatUI != null && mChatUI.GetPlayerChatPanel() != null)
        {
            if (mChatUI.GetPlayerChatPanel().GetLockMsgUpdate())
            {
                unReadNumber[(int)mECHAT_CHANNEL]++;
                if (mECHAT_CHANNEL == ChatChannel)
                {
                    mChatUI.UnReadTipCtrl(unReadNumber[(int)ChatChannel]);
                }
            }
        }
    }

    public void ClearUnRead()
    {
        // Resets every channel's counter; no other code lowers them.
        for(int i = 0; i < unReadNumber.Length; i ++)
        {
            unReadNumber[i] = 0;
        }
    }

    private void InsertChatMsgToWorldList(ChatMsgRecord chatMsg)
    {
        do
        {
            // Same drop-oldest cap as the system list; world records are flagged and counted as
            // unread.
            if (m_lstWorldRecord.Count >= chatOption.NMaxShowMsgCount)
            {
                m_lstWorldRecord.RemoveAt(0);
            }

            // System-channel records carry no sender, so they skip the in-room update below.
            if (chatMsg.Channel != ECHAT_CHANNEL.CHAT_CHANNEL_SYSTEM)
            {
                // Runs before the append, so it rewrites only older records; the new one already
                // carries its own InRoom.
                UpdateChatMsgListInRoomState(m_lstWorldRecord, chatMsg.fromCharId, chatMsg.InRoom);
            }
            m_lstWorldRecord.Add(chatMsg);

            m_IsAddChatMsg[(int)ECHAT_CHANNEL.CHAT_CHANNEL_WORLD] = true;
            AddUnRead(ECHAT_CHANNEL.CHAT_CHANNEL_WORLD);
        } while (false);
    }

    private void InsertChatMsgToRoomList(ChatMsgRecord chatMsg)
    {
        do
        {
            // Room records are dropped entirely unless the player is in a ground room or an invite
            // room, which also discards copies routed here from other channels. Accepted records
            // join the voice auto-play queue.
            if (GroundRoom.GetInstance().IsInGroundRoom() == false && MatchRoom.Instance.InInviteRoom == false)
            {
                break;
            }

            if (m_lstRoomRecord.Count >= chatOption.NMaxShowMsgCount)
            {
                m_lstRoomRecord.RemoveAt(0);
            }

            UpdateChatMsgListInRoomState(m_lstRoomRecord, chatMsg.fromCharId, chatMsg.InRoom);
            m_lstRoomRecord.Add(chatMsg);

            m_IsAddChatMsg[(int)ECHAT_CHANNEL.CHAT_CHANNEL_ROOM] = true;
            AddUnRead(ECHAT_CHANNEL.CHAT_CHANNEL_ROOM);
            AddRoomVoicePlayList(chatMsg);
        } while (false);
    }

    public void RoomVoiceAutoPlay()
    {
        do
        {
            // Plays the head of the room voice queue only in a room context (bMiniIsMicro) and
            // only while the recorder is not running; the next call tries again.
            if (bMiniIsMicro() == false)
            {
                break;
            }

            ClientLog.Instance.Log("android logcat RoomVoiceAutoPlay:" + Instance.soundRecord.isPlaying + "---" + Instance.soundRecord.isRecording);
            if (Instance.soundRecord.isRunning)
            {
                break;
            }

            if (m_RoomVoicePlayList == null)
                break;

            if (m_RoomVoicePlayList.Count == 0)
            {
                break;
            }

            ChatMsgRecord voiceMsg = m_RoomVoicePlayList[0];
            // A head already played and not the player's own is removed instead of played, one per
            // call, so repeated calls work down the queue; the player's own records play even when
            // marked played.
            if (voiceMsg.played == true && voiceMsg.self == false)
            {
                RemoveRoomVoicePlayList(voiceMsg);
                break;
            }

            // The voice control is created and initialised once, on first need, and reused
            // afterwards.
            if (RoomVoiceCtrlNew == null)
            {
                RoomVoiceCtrlNew = new UIVoiceCtrlNew();
                RoomVoiceCtrlNew.Init();
            }

            RoomVoiceCtrlNew.IsRoomAutoPlay = true;
            RoomVoiceCtrlNew.RoomAutoPlayMsg = voiceMsg;
            ESpeakerType eSpeakerType = voiceMsg.self ? ESpeakerType.Self : ESpeakerType.Other;
            RoomVoiceCtrlNew.speakerData = new SpeakerData(voiceMsg.soundNameKey, eSpeakerType);
            RoomVoiceCtrlNew.Play();
            ClientLog.Instance.Log("android logcat RoomVoiceAutoPlay:" + voiceMsg.content + "---" + voiceMsg.soundNameKey);
        } while (false);
    }
    /// <summary>
    /// Created lazily by RoomVoiceAutoPlay and reused for every later auto-played room voice
    /// message.
    /// </summary>
    private UIVoiceCtrlNew RoomVoiceCtrlNew;

    private void AddRoomVoicePlayList(ChatMsgRecord chatMsg)
    {
        do
        {
            //检测autovoice是否启用
            if (ServerInfoMgr.Instance.GetSystemSwitch(IxbeLix.ESystemSwitch.AutoPlayVoice, false) == false)
                break;

            if (chatMsg.isText == true)
                break;

            if (m_RoomVoicePlayList == null)
                break;

            if (m_RoomVoicePlayList.Contains(chatMsg))
                break;

            m_RoomVoicePlayList.Add(chatMsg);
            ClientLog.Instance.Log("android logcat AddRoomVoicePlayList:" + chatMsg.content + "--111-" + chatMsg.soundNameKey);
            Instance.soundRecord.isRoomVoiceAutoPlay = true;
        } while (false);
    }
    public void RemoveRoomVoicePlayList(ChatMsgRecord chatMsg)
    {
        do
        {
            // Removes a finished record from the queue; a record not in it changes nothing. If
            // StopRoomVoicePlayList was called since the last removal, the whole queue is cleared
            // instead and auto play re-enabled, whichever non-null record was passed.
            if (chatMsg == null)
            {
                break;
            }

            if (m_IsRoomVoicePlayEnable == false)
            {
                m_IsRoomVoicePlayEnable = true;
                m_RoomVoicePlayList.Clear();
                break;
            }

            if (m_RoomVoicePlayList == null || m_RoomVoicePlayList.Count == 0)
            {
                break;
            }

            if (m_RoomVoicePlayList.Contains(chatMsg))
            {
                m_RoomVoicePlayList.Remove(chatMsg);
                Instance.soundRecord.isRoomVoiceAutoPlay = true;
            }
        } while (false);
    }

    public void StopRoomVoicePlayList()
    {
        // Takes effect lazily: the queue is emptied on the next RemoveRoomVoicePlayList call with
        // a non-null record.
        m_IsRoomVoicePlayEnable = false;
    }

    private void InsertChatMsgToWhisperList(ChatMsgRecord chatMsg, bool isSaveToLocal)
    {
        do
        {
            // Same cap as the other lists. With isSaveToLocal true the whole whisper list is
            // written to the local cache on every insert; the replay in CreateChatUI passes false
            // so cached records are not written back.
            if (m_lstWhisperRecord.Count >= chatOption.NMaxShowMsgCount)
            {
                m_lstWhisperRecord.RemoveAt(0);
            }

            UpdateChatMsgListInRoomState(m_lstWhisperRecord, chatMsg.fromCharId, chatMsg.InRoom);
            m_lstWhisperRecord.Add(chatMsg);

            //保存至本地
            if (isSaveToLocal) 
            {
                ChatOffLineCaching.GetInstance().SaveChatOffLineCachingDataToClientConfigDB(ECHAT_CHANNEL.CHAT_CHANNEL_WHISPER, m_lstWhisperRecord);
            }

            m_IsAddChatMsg[(int)ECHAT_CHANNEL.CHAT_CHANNEL_WHISPER] = true;
            AddUnRead(ECHAT_CHANNEL.CHAT_CHANNEL_WHISPER);
        } while (false);
    }

    public void UpdateCacheData(ECHAT_CHANNEL channel)
    {
        // Rewrites the local cache from the current whisper or guild list; other channels have no
        // cache and are ignored.
        switch (channel)
        {
            case ECHAT_CHANNEL.CHAT_CHANNEL_WHISPER:
                ChatOffLineCaching.GetInstance().SaveChatOffLineCachingDataToClientConfigDB(ECHAT_CHANNEL.CHAT_CHANNEL_WHISPER, m_lstWhisperRecord);
                break;
            case ECHAT_CHANNEL.CHAT_CHANNEL_GUILD:
                ChatOffLineCaching.GetInstance().SaveChatOffLineCachingDataToClientConfigDB(ECHAT_CHANNEL.CHAT_CHANNEL_GUILD, m_lstCompanyRecord);
                break;
            default:
                break;
        }
    }

    private void InsertChatMsgToHornList(ChatMsgRecord chatMsg)
    {
        do
        {
            // Speaker records are capped in the horn list and counted as unread under the speaker
            // channel.
            if (m_lstHornRecord.Count >= chatOption.NMaxShowMsgCount)
            {
                m_lstHornRecord.RemoveAt(0);
            }

            UpdateChatMsgListInRoomState(m_lstHornRecord, chatMsg.fromCharId, chatMsg.InRoom);
            m_lstHornRecord.Add(chatMsg);

            m_IsAddChatMsg[(int)ECHAT_CHANNEL.CHAT_CHANNEL_SPEAKER] = true;
            AddUnRead(ECHAT_CHANNEL.CHAT_CHANNEL_SPEAKER);
        } while (false);
    }

    private void InsertChatMsgToCompanyList(ChatMsgRecord chatMsg, bool isSaveToLocal)
    {
        do
        {
            // Like the whisper list, the whole guild list is written to the local cache when
            // isSaveToLocal is true, so whisper, room or speaker records routed here end up in
            // that cache as well.
            if (m_lstCompanyRecord.Count >= chatOption.NMaxShowMsgCount)
            {
                m_lstCompanyRecord.RemoveAt(0);
            }

            UpdateChatMsgListInRoomState(m_lstCompanyRecord, chatMsg.fromCharId, chatMsg.InRoom);
            m_lstCompanyRecord.Add(chatMsg);

            if (isSaveToLocal)
            {
                ChatOffLineCaching.GetInstance().SaveChatOffLineCachingDataToClientConfigDB(ECHAT_CHANNEL.CHAT_CHANNEL_GUILD, m_lstCompanyRecord);
            }

            m_IsAddChatMsg[(int)ECHAT_CHANNEL.CHAT_CHANNEL_GUILD] = true;
            AddUnRead(ECHAT_CHANNEL.CHAT_CHANNEL_GUILD);

        } while (false);
    }

    private void UpdateChatMsgListInRoomState(List<ChatMsgRecord> listMsg, long iCharId, bool bInRoom)
    {
        do
        {
            // Gives every record from the sender the latest in-room flag, so all of that sender's
            // messages show the same state; null or empty lists are left alone.
            if (listMsg == null || listMsg.Count < 1)
            {
                break;
            }
            for (int i = 0, iEnd = listMsg.Count; i < iEnd; ++i)
            {
                ChatMsgRecord chatMsg = listMsg[i];
                if (chatMsg.fromCharId == iCharId)
                {
                    chatMsg.InRoom = bInRoom;
                }
            }
        } while (false);
    }

    private SaveWhisperRecord GetWhisperMsgRecord(long TargetCharId, bool createIfMissing)
    {
        SaveWhisperRecord contact = null;
        do
        {
            // With createIfMissing true a missing id gets a new empty record that is stored and
            // returned; with false a missing id gives null.
            if (!m_dictWhisperRecord.ContainsKey(TargetCharId))
            {
                if (createIfMissing)
                {
                    contact = new SaveWhisperRecord(TargetCharId);
                    m_dictWhisperRecord.Add(TargetCharId, contact);
                }
                else
                    return null;
            }
            else
                contact = m_dictWhisperRecord[TargetCharId];
        } while (false);

        return contact;
    }
    #endregion

    public bool bMiniIsMicro()
    {
        // True when the player is in an invite room while not dancing, or in a ground room, and no
        // wedding process has started; room voice auto play runs only then.
        bool ismicro = (MatchRoom.Instance.InInviteRoomNotDancing || GroundRoom.GetInstance().IsInGroundRoom())
            && !WeddingProcessLogic.Instance.bStart;
        return ismicro;
    }

    private void AddChatMsg(ECHAT_CHANNEL eChannel, ChatMsgRecord chatMsg, bool isSaveToLocal = true)
    {
        do
        {
            // Central entry for every incoming record: shows the channel's red tip, routes the
            // record into lists under the ini sections ChatMsgToRoom, ChatMsgToCompany and
            // ChatMsgToWorld keyed by source channel, each on when above 0. Defaults: whisper to
            // room, guild and world; guild to room and guild; room to room only; world to world
            // only; speaker to horn plus room, guild and world; system to system only. Unlisted
            // channels get only the red tip.
            if (chatMsg == null)
            {
                break;
            }

            #region 显示对应频道的tips图标
            EventRefreshChatRedTips mChatTips = new EventRefreshChatRedTips();
            mChatTips.type = eChannel;
            mChatTips.isShow = true;
            Frame.Instance.DispatchEvent<EventRefreshChatRedTips>(mChatTips);
            #endregion

            int bAddToRoom = 0;
            int bAddToCompany = 0;
            int bAddToWorld = 0;

            #region 这儿对消息进行转换到其他频道的显示能力，是否显示对应频道
            DataLoader mDataLoader = DataLoader.GetInstance();
            switch (eChannel)
            {
                case ECHAT_CHANNEL.CHAT_CHANNEL_WHISPER:
                    {
                        EventMgr.Instance.FireEvent(EEventType.Recv_Chat_Msg, new ChatMsgParam(ECHAT_CHANNEL.CHAT_CHANNEL_WHISPER, chatMsg)); //私信--红点

                        // Whispers also go to the combined whisper list and the sender's own
                        // history, and update the sender's contact entry through OnRecvNewMsg.
                        InsertChatMsgToWhisperList(chatMsg, isSaveToLocal);

                        bAddToRoom = mDataLoader.GetDefaultIniInt("ChatMsgToRoom", "Whisper", 1);
                        if (bAddToRoom > 0)
                            InsertChatMsgToRoomList(chatMsg);

                        bAddToCompany = mDataLoader.GetDefaultIniInt("ChatMsgToCompany", "Whisper", 1);
                        if (bAddToCompany > 0)
                            InsertChatMsgToCompanyList(chatMsg, isSaveToLocal);

                        bAddToWorld = mDataLoader.GetDefaultIniInt("ChatMsgToWorld", "Whisper", 1);
                        if (bAddToWorld > 0)
                            InsertChatMsgToWorldList(chatMsg);

                        AddChatWhisperMsg(chatMsg);
                        OnRecvNewMsg(chatMsg);

                        // The whisper tip is lit unless the whisper channel is on screen in a
                        // display state other than Init or Micro; the guild and room cases below
                        // use the same rule.
                        if (ChatChannel != ECHAT_CHANNEL.CHAT_CHANNEL_WHISPER || (ChatChannel == ECHAT_CHANNEL.CHAT_CHANNEL_WHISPER && (m_ShowChatState == PlayerChatPanel.ShowChatState.Init || m_ShowChatState == PlayerChatPanel.ShowChatState.Micro)))
                        {
                            if (DynamicUI.GetInstance().ChatUI != null)
                                DynamicUI.GetInstance().ChatUI.SetWhisperNewTipActive(true);
                        }
                    }
                    break;
                case ECHAT_CHANNEL.CHAT_CHANNEL_GUILD:
                    {
                        bAddToRoom = mDataLoader.GetDefaultIniInt("ChatMsgToRoom", "Company", 1);
                        if (bAddToRoom > 0)
                            InsertChatMsgToRoomList(chatMsg);

                        bAddToCompany = mDataLoader.GetDefaultIniInt("ChatMsgToCompany", "Company", 1);
                        if (bAddToCompany > 0)
                            InsertChatMsgToCompanyList(chatMsg, isSaveToLocal);

                        bAddToWorld = mDataLoader.GetDefaultIniInt("ChatMsgToWorld", "Company", 0);
                        if (bAddToWorld > 0)
                            InsertChatMsgToWorldList(chatMsg);

                        if (ChatChannel != ECHAT_CHANNEL.CHAT_CHANNEL_GUILD || (ChatChannel == ECHAT_CHANNEL.CHAT_CHANNEL_GUILD && (m_ShowChatState == PlayerChatPanel.ShowChatState.Init || m_ShowChatState == PlayerChatPanel.ShowChatState.Micro)))
                        {
                            if (DynamicUI.GetInstance().ChatUI != null)
                                DynamicUI.GetInstance().ChatUI.SetCompanyNewTipActive(true);
                        }
                    }
                    break;
                case ECHAT_CHANNEL.CHAT_CHANNEL_ROOM:
                    {
                        EventMgr.Instance.FireEvent(EEventType.Recv_Chat_Msg, new ChatMsgParam(ECHAT_CHANNEL.CHAT_CHANNEL_ROOM, chatMsg));

                        bAddToRoom = mDataLoader.GetDefaultIniInt("ChatMsgToRoom", "Room", 1);
                        if (bAddToRoom > 0)
                            InsertChatMsgToRoomList(chatMsg);

                        bAddToCompany = mDataLoader.GetDefaultIniInt("ChatMsgToCompany", "Room", 0);
                        if (bAddToCompany > 0)
                            InsertChatMsgToCompanyList(chatMsg, isSaveToLocal);

                        bAddToWorld = mDataLoader.GetDefaultIniInt("ChatMsgToWorld", "Room", 0);
                        if (bAddToWorld > 0)
                            InsertChatMsgToWorldList(chatMsg);

                        if (ChatChannel != ECHAT_CHANNEL.CHAT_CHANNEL_ROOM || (ChatChannel == ECHAT_CHANNEL.CHAT_CHANNEL_ROOM && (m_ShowChatState == PlayerChatPanel.ShowChatState.Init || m_ShowChatState == PlayerChatPanel.ShowChatState.Micro)))
                        {
                            if (DynamicUI.GetInstance().ChatUI != null)
                                DynamicUI.GetInstance().ChatUI.SetRoomNewTipActive(true);
                        }
                    }
                    break;
                case ECHAT_CHANNEL.CHAT_CHANNEL_WORLD:
                    {
                        EventMgr.Instance.FireEvent(EEventType.Recv_Chat_Msg, new ChatMsgParam(ECHAT_CHANNEL.CHAT_CHANNEL_WORLD, chatMsg));

                        bAddToRoom = mDataLoader.GetDefaultIniInt("ChatMsgToRoom", "World", 0);
                        if (bAddToRoom > 0)
                            InsertChatMsgToRoomList(chatMsg);

                        bAddToCompany = mDataLoader.GetDefaultIniInt("ChatMsgToCompany", "World", 0);
                        if (bAddToCompany > 0)
                            InsertChatMsgToCompanyList(chatMsg, isSaveToLocal);

                        bAddToWorld = mDataLoader.GetDefaultIniInt("ChatMsgToWorld", "World", 1);
                        if (bAddToWorld > 0)
                            InsertChatMsgToWorldList(chatMsg);
                    }
                    break;
                case ECHAT_CHANNEL.CHAT_CHANNEL_SYSTEM:
                    {
                        EventMgr.Instance.FireEvent(EEventType.Recv_Chat_Msg, new ChatMsgParam(ECHAT_CHANNEL.CHAT_CHANNEL_SYSTEM, chatMsg));
                        InsertChatMsgToSystemList(chatMsg);
                    }
                    break;
                case ECHAT_CHANNEL.CHAT_CHANNEL_SPEAKER:
                    {
                        // Speaker records always reach the horn list; the ini switches only
                        // control the extra copies in the other lists.
                        if (DynamicUI.GetInstance().ChatUI != null)
                            DynamicUI.GetInstance().ChatUI.IsAutoSpeakerEnable = true;
                        InsertChatMsgToHornList(chatMsg);

                        bAddToRoom = mDataLoader.GetDefaultIniInt("ChatMsgToRoom", "Speaker", 1);
                        if (bAddToRoom > 0)
                            InsertChatMsgToRoomList(chatMsg);

                        bAddToCompany = mDataLoader.GetDefaultIniInt("ChatMsgToCompany", "Speaker", 1);
                        if (bAddToCompany > 0)
                            InsertChatMsgToCompanyList(chatMsg, isSaveToLocal);

                        bAddToWorld = mDataLoader.GetDefaultIniInt("ChatMsgToWorld", "Speaker", 1);
                        if (bAddToWorld > 0)
                            InsertChatMsgToWorldList(chatMsg);

                        EventMgr.Instance.FireEvent(EEventType.Chat_AddNewHornMsg, chatMsg);
                    }
                    break;
            }
            #endregion

            #region 是否更新显示界面
            // Refreshes the view only when this message landed in the list of the channel on
            // screen, then clears every flag for the next call. Example: with default routing, a
            // world message while the room channel is shown sets only the world flag, so the view
            // is not refreshed.
            if (m_IsAddChatMsg[(int)ChatChannel])
            {
                UpdateCurrChannelMsg();
            }
            #endregion

            for (int i = 0; i < m_IsAddChatMsg.Length; i++)
            {
                m_IsAddChatMsg[i] = false;
            }
        } while (false);

    }

    public int GetNewWhisperMsgCount()
    {
        // Counts records in the combined whisper list that are unread and not sent by the player,
        // skipping nulls; unread whispers already dropped by the cap are not counted.
        int iCount = 0;
        foreach (ChatMsgRecord chatMsg in m_lstWhisperRecord)
        {
            if (chatMsg == null)
                continue;

            if (!chatMsg.unread)
                continue;

            if (chatMsg.self)
                continue;

            iCount++;
        }
        return iCount;
    }

    /// <summary>
    /// 添加Whisper记录
    /// </summary>
    /// <param name="chatMsg">msg.</param>
    private void AddChatWhisperMsg(ChatMsgRecord chatMsg)
    {
        do
        {
            // Looks up the contact by the record's TargetCharId and creates it on the first
            // message; the time is taken from realtimeSinceStartup, and each contact's history is
            // capped independently with the same drop-oldest rule.
            SaveWhisperRecord contact = GetWhisperMsgRecord(chatMsg.TargetCharId, true);
            contact.lastRecvTime = Time.realtimeSinceStartup;

            List<ChatMsgRecord> list = contact.listChatMsgRecord;
            if (list.Count >= chatOption.NMaxShowMsgCount)
            {
                list.RemoveAt(0);
            }
            list.Add(chatMsg);

        } while (false);
    }

    /// <summary>
    /// 添加公告到聊天记录，所有的玩家，都可以看到，
    /// </summary>
    /// <param name="ch">channel 聊天记录分类</param>
    /// <param name="content">Msg. 内容信息</param>
    public void AddNoticeToChatMsg(ECHAT_CHANNEL ch, string content)
    {
        // Builds a record whose sender name is message text 384, or "system" when that text is
        // empty, and whose own channel is system, then routes it through AddChatMsg to ch. It
        // returns without action when there is no controlled player, the content is empty, or ch
        // is out of range, whisper or speaker.
        do
        {
            if (null == PlayerControl.GetInstance().ControlPlayer)
                break;

            if (string.IsNullOrEmpty(content))
                break;

            if (ch <= ECHAT_CHANNEL.CHAT_CHANNEL_NONE || ch >= ECHAT_CHANNEL.CHAT_CHANNEL_MAX || ch == ECHAT_CHANNEL.CHAT_CHANNEL_WHISPER)
                break;

            if (ch == ECHAT_CHANNEL.CHAT_CHANNEL_SPEAKER)
                break;
            string name = DataLoader.GetInstance().GetMessageTxt(384);
            if (string.IsNullOrEmpty(name))
                name = "system";
            // Because the record's own channel is system, the world list skips its in-room update
            // for it.
            ChatMsgRecord chatMsgRecord = new ChatMsgRecord(name, content, ECHAT_CHANNEL.CHAT_CHANNEL_SYSTEM);
            AddChatMsg(ch, chatMsgRecord);

        } while (false);
    }

    /// <summary>
    /// 添加系统信息聊天记录
    /// </summary>
    /// <param name="strInfo">String info.</param>
    public void AddSystemMsg(string strInfo)
    {
        // Targets the system channel, so with the routing in AddChatMsg the notice lands only in
        // the system list.
        AddNoticeToChatMsg(ECHAT_CHANNEL.CHAT_CHANNEL_SYSTEM, strInfo);
    }

    #region 网络协议 响应
    public void Recv_ChatMsg(Thrift.Protocol.TBase Msg)
    {
        do
        {
            // The message's Scope byte is used directly as the channel in AddChatMsg.
            IxbeLix.SCChatMsg msg = (IxbeLix.SCChatMsg)Msg;

            // While the player is dancing or watching, speaker messages from other players are
            // dropped unless the matching high-level option allows them: the social option when
            // IsSocial is true for the sender's id and guild, the stranger option otherwise. The
            // player's own speaker messages are always kept.
            if (MusicDanceMain.GetInstance().isDancing == true || MusicDanceMain.GetInstance().isWatching)
            {
                // 处于跳舞状态才屏蔽和过滤他人世界发言
                if (msg.FromPlayer != null && msg.Scope == (byte)ECHAT_CHANNEL.CHAT_CHANNEL_SPEAKER)
                {
                    if (msg.FromPlayer.CharId != PlayerControl.GetInstance().ControlPlayer.CharId)
                    {
                        if (ChatContactInfoMgr.Instance.IsSocial(msg.FromPlayer.CharId, msg.FromPlayer.GuildId))
                        {
                            if (Sington<SysHighLvSettingMgr>.Instance.GetOptionSetByType(IxbeLix.OptionsType.SOCIAL_SPORT_SPEAKER) == false)
                            {
                                break;
                            }
                        }
                        else if (Sington<SysHighLvSettingMgr>.Instance.GetOptionSetByType(IxbeLix.OptionsType.STRANGER_SPORT_SPEAKER) == false)
                        {
                            break;
                        }
                    }
                }
            }

            // Guild invite content is placed into the recruit message template before the record
            // is built.
            if (msg.IsGuildInvite)
            {
                string invitestr = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.Guild_RECRUIT_INFO);
                msg.Content = StringFormat.Format(invitestr, new object[] { msg.Content });
            }
            ChatMsgRecord mCurrMsg = new ChatMsgRecord(msg, true);
            AddChatMsg((ECHAT_CHANNEL)msg.Scope, mCurrMsg);
        } while (false);
    }

    public void Recv_VipEnterNotice(Thrift.Protocol.TBase Msg)
    {
        do
        {
            // Turns a VIP entry notice into chat lines and a top banner. It needs at least two
            // arguments, the first a VIP level from 1 to the maximum; an unparsable level stays 0
            // and is rejected, and notices with fewer arguments do nothing.
            IxbeLix.SCVipEnterNotice scMsg = (IxbeLix.SCVipEnterNotice)Msg;
            if (scMsg == null)
                break;
            string strText = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(scMsg.MessageId);
            if (scMsg.Argv != null && scMsg.Argv.Count >= 2)
            {
                int iVipLv = 0 ;
                int iVIPMax = RechargeSystem.Instance.getVipMaxLv();
                int.TryParse(scMsg.Argv[0], out iVipLv);
                if (iVipLv <= 0 || iVipLv > iVIPMax )
                    break;
                strText = StringFormat.Format(strText, scMsg.Argv[0], scMsg.Argv[1]);
                // Room-scoped notices reach only the system channel; every other scope also
                // reaches world chat and the banner.
                if (scMsg.Scope == (byte)ECHAT_CHANNEL.CHAT_CHANNEL_ROOM)
                    AddSystemMsg(strText);
                else
                {
                    AddNoticeToChatMsg(ECHAT_CHANNEL.CHAT_CHANNEL_WORLD, strText);
                    AddSystemMsg(strText);
                    // With no chat UI the banner data is parked in pNoticeData instead of fired,
                    // for code that reads it later.
                    if (DynamicUI.GetInstance().ChatUI == null)
                    {
                        pNoticeData = new TopSystemNoticeFormatData();
                        pNoticeData.Notice = strText;
                        pNoticeData.SetSpriteName(IxbeLix.NoticeType.VIP_ONLINE, iVipLv);
                    }
                    else
                    {
                        TopSystemNoticeFormatData noticeData = new TopSystemNoticeFormatData();
                        noticeData.Notice = strText;
                        noticeData.SetSpriteName(IxbeLix.NoticeType.VIP_ONLINE, iVipLv);
                        EventMgr.Instance.FireEvent(EEventType.PublicUI_WorldNotice, noticeData);
                    }
                }
            }
        } while (false);
    }

    public void Recv_WhisperMsg(Thrift.Protocol.TBase Msg)
    {
        do
        {
            IxbeLix.SCWhisperMsg msg = (IxbeLix.SCWhisperMsg)Msg;
            // Null messages and messages without a sender are ignored; after the record is added,
            // the sender is reported online, since a whisper just came from them.
            if (msg == null)
                break;

            if (msg.FromPlayer == null)
                break;

            ChatMsgRecord mCurrMsg = new ChatMsgRecord(msg, true);
            AddChatMsg(ECHAT_CHANNEL.CHAT_CHANNEL_WHISPER, mCurrMsg);
            EventMgr.Instance.FireEvent(EEventType.UpdatePlayerOnlineState, new PlayerOnlineState(msg.FromPlayer.CharId, true));
        } while (false);
    }

    public void Recv_SCChatTargetOnlineMsg(Thrift.Protocol.TBase msg)
    {
        IxbeLix.SCChatTargetOnline onlineMsg = (IxbeLix.SCChatTargetOnline)msg;
    }

    public void Recv_SCTargetMessageFullMsg(Thrift.Protocol.TBase msg)
    {
        IxbeLix.SCTargetMessageFull msgFull = (IxbeLix.SCTargetMessageFull)msg;
        // Forwards the server's target-full notice to listeners unchanged.
        EventMgr.Instance.FireEvent(EEventType.Chat_OffLineChatFull, msgFull);
    }

    //私聊已满，强制插入消息
    public void Send_CSForceChatWhenFullMsg(IxbeLix.CSForceChatWhenFull sendMsg)
    {
        // Sends a prepared force-send request as it is; a null request is ignored.
        if (sendMsg == null)
        {
            return;
        }
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(sendMsg);
    }

    public void Recv_RetrieveWordsMsg(Thrift.Protocol.TBase BaseMsg)
    {
        do
        {
            IxbeLix.SCRetrieveWordsMsg msg = (IxbeLix.SCRetrieveWordsMsg)BaseMsg;
            // Removes every record from one character out of the six live lists and fully redraws
            // the current channel. Snapshots and per-contact whisper histories are not filtered,
            // so a view reading a snapshot or a contact's own history keeps those records.
            long CharId = msg.CharId;

            RemoveChatMsgFromList(m_lstSystemRecord, CharId);
            RemoveChatMsgFromList(m_lstHornRecord, CharId);
            RemoveChatMsgFromList(m_lstCompanyRecord, CharId);

            RemoveChatMsgFromList(m_lstWhisperRecord, CharId);
            RemoveChatMsgFromList(m_lstWorldRecord, CharId);
            RemoveChatMsgFromList(m_lstRoomRecord, CharId);

            UpdateCurrChannelMsg(true);

        } while (false);
    }

    private void RemoveChatMsgFromList(List<ChatMsgRecord> listMsg, long iCharId)
    {
        do
        {
            // Walks backwards so removals do not shift unvisited indices; startIndex ends as the
            // lowest removed position, and every record from there on gets CalcPos cleared because
            // it now sits at a new index. Example: [A,B,A,C] without A removes index 2 then 0,
            // leaving [B,C] with startIndex 0, so both are marked.
            if (listMsg == null || listMsg.Count < 1)
            {
                break;
            }
            int startIndex = -1;
            for (int i = listMsg.Count - 1; i >= 0; --i)
            {
                ChatMsgRecord chatMsg = listMsg[i];
                if (chatMsg.fromCharId == iCharId)
                {
                    listMsg.RemoveAt(i);
                    startIndex = i;
                }
            }
            if (startIndex != -1)
            {
                for (int i = startIndex; i < listMsg.Count; ++i)
                {
                    listMsg[i].CalcPos = false;
                }
            }
        } while (false);
    }

    public void OnRecvNewMsg(ChatMsgRecord msg)
    {
        do
        {
            // Updates contact data for a whisper's sender: adds or refreshes them in both the
            // Partner and Whisper contact lists, with the dance appearance from fashion slot 0, or
            // 0 when absent.
            if (msg == null)
            {
                break;
            }

            bool bHaveContact = ChatContactInfoMgr.Instance.HaveContactInfo(ERelationType.Partner, msg.fromCharId);
            int iDance = 0;
            if (msg.fromPlayer != null && msg.fromPlayer.BaseFashionIds != null && !msg.fromPlayer.BaseFashionIds.TryGetValue(0, out iDance))
            {
                iDance = 0;
            }

            ChatContactInfoMgr.Instance.AddContactInfo(ERelationType.Partner, msg.fromCharId, msg.fromSex, msg.fromName, msg.fromHeaderIcon, DiamondMemberMgr.Instance.GetVipDecalId(msg.fromPlayer, IxbeLix.FashionSubType.HEAD_ICON_FRAME),
                DiamondMemberMgr.Instance.GetVipDecalId(msg.fromPlayer, IxbeLix.FashionSubType.NAME_COLOR), msg.fromPlayer.VipLevel, msg.fromPlayer.TagId, msg.fromPlayer.GuildName, iDance,string.Empty, msg.fromPlayer.GuildId);
            ChatContactInfoMgr.Instance.AddContactInfo(ERelationType.Whisper, msg.fromCharId, msg.fromSex, msg.fromName, msg.fromHeaderIcon, DiamondMemberMgr.Instance.GetVipDecalId(msg.fromPlayer, IxbeLix.FashionSubType.HEAD_ICON_FRAME),
                DiamondMemberMgr.Instance.GetVipDecalId(msg.fromPlayer, IxbeLix.FashionSubType.NAME_COLOR), msg.fromPlayer.VipLevel, msg.fromPlayer.TagId, msg.fromPlayer.GuildName, iDance,string.Empty, msg.fromPlayer.GuildId);

            bool bLock = false;
            GUIChatMain mChatUI = DynamicUI.GetInstance().ChatUI;
            if (mChatUI != null && mChatUI.GetPlayerChatPanel() != null)
            {
                bLock = mChatUI.GetPlayerChatPanel().GetLockMsgUpdate();
            }

            // The contact gets a new-message mark unless the whisper view is on screen, unlocked,
            // and showing either all whispers or this very sender.
            if (ChatChannel != ECHAT_CHANNEL.CHAT_CHANNEL_WHISPER || bLock || (msg.fromCharId != CurrChatToCharID && CurrChatToCharID != 0))
            {
                ChatContactInfoMgr.Instance.SetContactNewMsg(msg);
            }

            // The Partner list is saved only when the sender was not a partner before this
            // message.
            if (!bHaveContact)
            {
                ChatContactInfoMgr.Instance.SaveContactInfo(ERelationType.Partner);
            }

            ERelationType eType = ChatContactInfoMgr.Instance.ChatType;
            ChatContactInfo info = ChatContactInfoMgr.Instance.GetContactInfo(eType, msg.fromCharId);
            // The content update uses the contact type currently shown; the selection event fires
            // only when the sender is the current whisper target.
            EventMgr.Instance.FireEvent(EEventType.Chat_UpdateChatTypeContent, new UpdateContact(info, eType));

            if (msg.fromCharId == CurrChatToCharID)
            {
                EventMgr.Instance.FireEvent(EEventType.Chat_SelectChatTypeList, new UpdateContact(info, eType));
            }
        }
        while (false);
    }
    #endregion

    public partial class ChatMsgParam
    {
        /// <summary>
        /// Payload of the Recv_Chat_Msg events fired by AddChatMsg, pairing the channel with the
        /// record.
        /// </summary>
        public ECHAT_CHANNEL channel;
        public ChatMsgRecord msg;

        public ChatMsgParam(ECHAT_CHANNEL channel, ChatMsgRecord msg)
        {
            this.channel = channel;
            this.msg = msg;
        }
    }

    #region 收到游戏跑马灯信息
    public void Recv_GameNotice(Thrift.Protocol.TBase Msg)
    {
        IxbeLix.SCGameNoticeMsg mGameNoticeMsg = (IxbeLix.SCGameNoticeMsg)Msg;

        // Sends a game notice to system and world chat and shows it as a top notice with
        // NNoticeRepeat as its repeat count. Null or empty text adds nothing to chat, but the
        // banner event still fires.
        AddSystemMsg(mGameNoticeMsg.NoticeInfo);
        AddNoticeToChatMsg(ECHAT_CHANNEL.CHAT_CHANNEL_WORLD, mGameNoticeMsg.NoticeInfo);

        TopSystemNoticeFormatData noticeData = new TopSystemNoticeFormatData();
        noticeData.Notice = mGameNoticeMsg.NoticeInfo;
        noticeData.repetCount = GlobalScriptInstanceMgr.Instance._DataLoader.GetClientCfg().ChatOption.NNoticeRepeat;
        EventMgr.Instance.FireEvent(EEventType.PublicUI_GameNotice, noticeData);
    }

    public void Recv_WorldNotice(Thrift.Protocol.TBase Msg)
    {
        do
        {
            MessageTxt mMsg = null;
            IxbeLix.SCWorldNoticeMsg msg = (IxbeLix.SCWorldNoticeMsg)Msg;
            // Missing or empty notice lists do nothing at all.
            if (msg.WorldNotices == null)
            {
                break;
            }
            if (msg.WorldNotices.Count < 1)
            {
                break;
            }

            string szSchContent = string.Empty;
            // Joins the formatted text of every non-null notice with no separator into one string
            // for system chat, world chat and the banner; if every entry is null, the chat steps
            // skip the empty text but the banner still fires.
            for (int i = 0, iEnd = msg.WorldNotices.Count; i < iEnd; ++i)
            {
                IxbeLix.WorldNotice info = msg.WorldNotices[i];
                if (info != null)
                {
                    // mMsg is passed by ref on each iteration, so whatever MakeSystemInfo stores
                    // in it carries into the next call.
                    szSchContent += ClientNetwork.MakeSystemInfo(info.MessageId, info.Argv, ref mMsg);
                }
            }

            AddSystemMsg(szSchContent);
            AddNoticeToChatMsg(ECHAT_CHANNEL.CHAT_CHANNEL_WORLD, szSchContent);

            TopSystemNoticeFormatData noticeData = new TopSystemNoticeFormatData();
            noticeData.Notice = szSchContent;
            noticeData.SetSpriteName(msg.NoticeType, 0);
            EventMgr.Instance.FireEvent(EEventType.PublicUI_WorldNotice, noticeData);
        } while (false);
    }
    #endregion

    #region 发送聊天信息
    private void SendChatMsg(ECHAT_CHANNEL eChannel, string szContent, string szNameKey, int mAutoSpeakerIndex = 0)
    {
        do
        {
            // Guild cooldown is stamped before the review, so a guild message that the review then
            // blocks still starts its cooldown; world and room cooldowns start only after the
            // message is sent.
            if (eChannel == ECHAT_CHANNEL.CHAT_CHANNEL_GUILD)
            {
                RecordLastCompanyMsgSendTime();
            }

            short nShield = 0;
            // On the build variants tested here, with the environment switch on, the text goes
            // through the channel SDK word review; a returned code of 202 shows a tip and stops,
            // any other code is sent along as Shield.
            if (CommonDefines.isZenvalorAndroidVersion() || CommonDefines.IsZENVALORIOSVersion())
            {
                if (CommonDefines.ISEnvironmentOpen())
                {
                    short nLevel = PlayerControl.GetInstance().ControlPlayer.Level;
                    string jsonStr = ChannelSdkController.zenvalor_reviewWords(nLevel.ToString(), eChannel.ToString(), szContent);
                    ClientLog.Instance.LogEx("=================================================>>>>>>>>>>>SendChatMsg: " + jsonStr);
                    try
                    {
                        object jsonObj = MiniJSON.jsonDecode(jsonStr);
                        if (jsonObj != null && jsonObj.GetType() == typeof(Hashtable))
                        {
                            Hashtable table = jsonObj as Hashtable;
                            if (table != null)
                            {
                                int iCode = 0;
                                if (table.ContainsKey("code"))
                                {
                                    int.TryParse(table["code"].ToString(), out iCode);
                                }
                                nShield = (short)iCode;
                                if (nShield == 202)
                                {
                                    MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.ONEMONEY_ECHAT_NOT_RIGHT, 2f);
                                    return;
                                }
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        // A decode failure is only logged; sending continues with nShield as it
                        // stood when the exception happened.
                        ClientLog.Instance.Log("jsonStr err: " + e.Message);
                    }
                }
            }

            // Whispers go to the current target id and name; every other channel shares one
            // broadcast message with the channel as its scope byte.
            if (eChannel == ECHAT_CHANNEL.CHAT_CHANNEL_WHISPER)
            {
                IxbeLix.CSWhisperMsg msg = new IxbeLix.CSWhisperMsg();
                msg.TargetCharId = CurrChatToCharID;
                msg.TargetName = CurrChatToName;
                msg.Content = szContent;
                msg.SoundNameKey = szNameKey;
                msg.Shield = nShield;
                GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
            }
            else
            {
                IxbeLix.CSBroadcastChatMsg msg = new IxbeLix.CSBroadcastChatMsg();
                msg.Scope = (byte)(int)eChannel;
                msg.Content = szContent;
                msg.SoundNameKey = szNameKey;
                msg.Shield = nShield;
                // Only speaker messages carry the auto speaker index, 0 unless
                // ReadySendAutoSpeaker passed one.
                if (eChannel == ECHAT_CHANNEL.CHAT_CHANNEL_SPEAKER)
                {
                    msg.SendAutoSpeakerIndex = mAutoSpeakerIndex;
                }

                GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);

                if (eChannel == ECHAT_CHANNEL.CHAT_CHANNEL_WORLD)
                {
                    RecordLastWorldMsgSendTime();
                }
                else if (eChannel == ECHAT_CHANNEL.CHAT_CHANNEL_ROOM)
                {
                    // Room sends also play the player's own say animation.
                    RecordLastRoomMsgSendTime();
                    MatchRoom.Instance.PlayLocalAnimation(PlayerControl.GetInstance().GetControlPlayerCharId(), MatchRoom.ERoomLocalAction.Say);
                }
            }
        } while (false);
    }

    public void SendReportChat(ECHAT_CHANNEL eChannel, long lPlayerId, string szReportContent, bool isVoice)
    {
        do
        {
            // The report is sent only for a channel strictly between NONE and MAX, a positive
            // player id and non-empty content; otherwise it is dropped without any tip.
            if (eChannel <= ECHAT_CHANNEL.CHAT_CHANNEL_NONE || eChannel >= ECHAT_CHANNEL.CHAT_CHANNEL_MAX)
            {
                break;
            }

            if (lPlayerId <= 0)
            {
                break;
            }

            if (string.IsNullOrEmpty(szReportContent))
            {
                break;
            }

            IxbeLix.CSReportChatMsg msg = new IxbeLix.CSReportChatMsg();
            msg.Scope = (byte)(int)eChannel;
            msg.ReportedCharId = lPlayerId;
            msg.Content = szReportContent;
            msg.Sound = isVoice;

            GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
        } while (false);
    }

    public void OnRecordSoundEnd(string szNameKey, ECHAT_CHANNEL eChannel)
    {
        do
        {
            // A finished recording is sent as voice with empty text and the sound key; unlike
            // typed text no cooldown tip is shown, so during a cooldown the send just fails.
            m_szStoreMsgContent = string.Empty;

            m_szStoreNameKeyContent = szNameKey;

            ReadySendChatMsg(EChatContentType.EChatVoice, eChannel);

        } while (false);
    }

    public bool OnTextInputBeginCheck()
    {
        // Both entry checks use the channel currently on screen.
        return OnInputBeginCheckImpl(EChatContentType.EChatText, ChatChannel);
    }

    public bool OnSoundRecordBeginCheck()
    {
        return OnInputBeginCheckImpl(EChatContentType.EChatVoice, ChatChannel);
    }

    public bool OnInputBeginCheckImpl(EChatContentType type, ECHAT_CHANNEL sChatChannel)
    {
        do
        {
            // Order matters: the system channel refuses with a tip, a speaker with a horn item
            // passes at once and skips everything below, guild needs membership, any cooldown
            // refuses silently, and last the player must afford the cost.
            if (sChatChannel == ECHAT_CHANNEL.CHAT_CHANNEL_SYSTEM)
            {
                if (type == EChatContentType.EChatVoice || type == EChatContentType.EChatText)
                {
                    MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.SYS_CHANNEL_CHAT_TIP, 2f);
                    break;
                }
            }

            if (sChatChannel == ECHAT_CHANNEL.CHAT_CHANNEL_SPEAKER)
            {
                if (GetChatCostItem(ECHAT_CHANNEL.CHAT_CHANNEL_SPEAKER, type))
                {
                    return true;
                }
            }

            if (sChatChannel == ECHAT_CHANNEL.CHAT_CHANNEL_GUILD)
            {
                if (GuildLogicMain.Instance.isInGuild == false)
                {
                    MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.NOT_IN_GUILD_TIP, 2f);
                    break;
                }
            }

            if (IsCDTime(sChatChannel))
            {
                break;
            }

            int iCost = 0;
            int costType = 0;
            // Cooldown has already returned above, so IsCDTime is false here and text on world,
            // room or guild is priced at 0; time only moves forward, so the second call cannot
            // turn true.
            GetChatCost(sChatChannel, type, IsCDTime(sChatChannel), out iCost, out costType);

            Bag pPackage = Bag.Instance;
            // costType 0 is checked against Diamond alone, 2 against Diamond plus BindDiamond, 1
            // against Gold, and other types pass; shortfalls in types 0 and 2 offer a recharge
            // dialog, type 1 only a timed tip.
            if (costType == 0)
            {
                if (iCost > pPackage.Diamond)
                {
                    string szType = DataLoader.GetInstance().GetMessageTxt(GlobalFunction.GetMoneyDisplayMsgId(costType));
                    MessageBox.Instance.CreateMessageIdBox(
                        MESSAGE_ID.CHAT_COST_NOT_ENOUGH_RECHARGE_TIP,
                        OnRechargeCallBack,
                        null,
                        iCost,
                        szType
                        );
                    break;
                }
            }
            else if (costType == 2)
            {
                if (iCost > pPackage.Diamond + pPackage.BindDiamond)
                {
                    string szType = DataLoader.GetInstance().GetMessageTxt(GlobalFunction.GetMoneyDisplayMsgId(costType));
                    MessageBox.Instance.CreateMessageIdBox(
                        MESSAGE_ID.CHAT_COST_NOT_ENOUGH_RECHARGE_TIP,
                        OnRechargeCallBack,
                        null,
                        iCost,
                        szType
                        );
                    break;
                }
            }
            else if (costType == 1)
            {
                if (iCost > pPackage.Gold)
                {
                    string szType = DataLoader.GetInstance().GetMessageTxt(GlobalFunction.GetMoneyDisplayMsgId(costType));
                    MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.CHAT_COST_NOT_ENOUGH_RECHARGE_TIP, 2f, iCost, szType);
                    break;
                }
            }

            return true;
        } while (false);

        return false;
    }

    public void OnChatInputOver(
      string szContent,
      ECHAT_CHANNEL eChannel)
    {
        // Keeps at most the first 100 characters, so 130 typed characters become 100; the input is
        // cleared only when the send went through, a GM command ran or a pay prompt opened.
        if (string.IsNullOrEmpty(szContent))
        {
            return;
        }

        if (szContent.Length > 100)
        {
            szContent = szContent.Remove(100);
        }

        if (OnTextInputEnd(szContent, eChannel))
        {
            EventMgr.Instance.FireEvent(EEventType.Chat_ClearInput, string.Empty);
        }
    }

    private bool OnTextInputEnd(string szContent, ECHAT_CHANNEL eChannel)
    {
        do
        {
            // GM commands are handled first and count as success without sending any chat.
            if (GMMgr.Instance.ProcessGmCommand(szContent))
            {
                return true;
            }

            if (IsCDTime(eChannel))
            {
                ShowMsgCDTip();
                break;
            }

            // Outside the dev builds a whisper needs a target name; the text is then stored and
            // any voice key cleared, so ReadySendChatMsg sends text only.
            if (eChannel == ECHAT_CHANNEL.CHAT_CHANNEL_WHISPER && (CommonDefines.IsDevVersion() == false) && (CommonDefines.IsDevTest2Version() == false))
            {
                if (string.IsNullOrEmpty(CurrChatToName))
                {
                    ShowMsgTargetTip();
                    break;
                }
            }

            if (szContent.Length < 1)
                break;

            m_szStoreMsgContent = szContent;
            m_szStoreNameKeyContent = string.Empty;

            return ReadySendChatMsg(EChatContentType.EChatText, eChannel);
        } while (false);

        return false;
    }

    public bool ReadySendAutoSpeaker(string sContent, int mAutoSpeakerIndex)
    {
        // Sends an automatic speaker message without any dialog: a horn item sends at once,
        // otherwise the Diamond, Diamond plus BindDiamond, or Gold balance must cover the cost. No
        // cooldown or system checks are made, and the result says whether anything was sent.
        bool bSucceed = false;
        do
        {
            if (GetChatCostItem(ECHAT_CHANNEL.CHAT_CHANNEL_SPEAKER, EChatContentType.EChatText))
            {
                SendChatMsg(ECHAT_CHANNEL.CHAT_CHANNEL_SPEAKER, sContent, string.Empty, mAutoSpeakerIndex);
                return true;
            }

            ECHAT_CHANNEL sChannel = ECHAT_CHANNEL.CHAT_CHANNEL_SPEAKER;
            int costType = 0;
            int iCost = 0;
            GetChatCost(sChannel, EChatContentType.EChatText, IsCDTime(sChannel), out iCost, out costType);

            Bag pPackage = Bag.Instance;
            if (costType == 0)
            {
                if (iCost <= pPackage.Diamond)
                {
                    bSucceed = true;
                }
            }
            else if (costType == 2)
            {
                if (iCost <= pPackage.Diamond + pPackage.BindDiamond)
                {
                    bSucceed = true;
                }
            }
            else if (costType == 1)
            {
                if (iCost <= pPackage.Gold)
                {
                    bSucceed = true;
                }
            }

            if (true == bSucceed)
            {
                SendChatMsg(ECHAT_CHANNEL.CHAT_CHANNEL_SPEAKER, sContent, string.Empty, mAutoSpeakerIndex);
            }
        } while (false);

        return bSucceed;
    }

    private bool ReadySendChatMsg(EChatContentType type, ECHAT_CHANNEL eChannel)
    {
        do
        {
            // Runs the input checks again, so a voice send from OnRecordSoundEnd is checked here
            // only.
            if (OnInputBeginCheckImpl(type, eChannel) == false)
            {
                return false;
            }

            // Channels where GetChatCostItem is true, that is world, room, whisper, guild, or
            // speaker with a horn item, send directly after the whisper target check.
            if (GetChatCostItem(eChannel, type))
            {
                if (eChannel == ECHAT_CHANNEL.CHAT_CHANNEL_WHISPER && CommonDefines.IsDevVersion() == false)
                {
                    if (string.IsNullOrEmpty(CurrChatToName) && CommonDefines.IsDevTest2Version() == false)
                    {
                        ShowMsgTargetTip();
                        return false;
                    }
                }

                SendChatMsg(eChannel, m_szStoreMsgContent, m_szStoreNameKeyContent);
                return true;
            }

            int iCost = 0;
            int costType = 0;
            GetChatCost(eChannel, type, IsCDTime(eChannel), out iCost, out costType);
            // Reached only by a speaker without horn items and by channels outside those five;
            // with a positive cost and no saved choice the channel is stored, the pay prompt opens
            // and true is returned, leaving the send to OnPayCheckCallBack.
            if (iCost > 0 && DecMoneySaved == 0)
            {
                m_eStoreChannel = eChannel;
                ShowMsgPayTip(iCost, costType);
                return true;
            }

            if (eChannel == ECHAT_CHANNEL.CHAT_CHANNEL_WHISPER && (CommonDefines.IsDevVersion() == false) && (CommonDefines.IsDevTest2Version() == false) && string.IsNullOrEmpty(CurrChatToName))
            {
                ShowMsgTargetTip();
                return false;
            }

            SendChatMsg(eChannel, m_szStoreMsgContent, m_szStoreNameKeyContent);

            return true;
        } while (false);
    }

    public void GetChatCost(ECHAT_CHANNEL channel, EChatContentType type, bool bCDTime, out int cost, out int costType)
    {
        do
        {
            // World, whisper, room and guild use type 1; speaker uses type 0, priced from the ini
            // Chat section (200 by default) and then through the controlled player's
            // GetShopItemPrice when there is one. Text on world, room and guild costs only inside
            // cooldown; whisper text is always free. Unknown channels give 0 of type 0.
            cost = 0;
            costType = 0;
            switch (channel)
            {
                case ECHAT_CHANNEL.CHAT_CHANNEL_WORLD:
                    {
                        if (type == EChatContentType.EChatVoice)
                        {
                            cost = chatSetting.NWorldVoicePay;
                        }
                        else
                        {
                            cost = bCDTime ? chatSetting.NWorldTextCDTimePay : 0;
                        }
                        costType = 1;
                    }
                    break;
                case ECHAT_CHANNEL.CHAT_CHANNEL_WHISPER:
                    {
                        if (type == EChatContentType.EChatVoice)
                        {
                            cost = chatSetting.NWhisperVoicePay;
                        }
                        else
                        {
                            cost = 0;
                        }
                        costType = 1;
                    }
                    break;
                case ECHAT_CHANNEL.CHAT_CHANNEL_SPEAKER:
                    {
                        if (type == EChatContentType.EChatText)
                        {
                            cost = DataLoader.GetInstance().GetDefaultIniInt("Chat", "SpeakerTextPay", 200);
                        }
                        else
                        {
                            cost = DataLoader.GetInstance().GetDefaultIniInt("Chat", "SpeakerVoicePay", 200);
                        }
                        costType = 0;

                        if (null != PlayerControl.GetInstance().ControlPlayer)
                        {
                            cost = PlayerControl.GetInstance().ControlPlayer.GetShopItemPrice(100, cost);
                        }
                    }
                    break;
                case ECHAT_CHANNEL.CHAT_CHANNEL_GUILD:
                    {
                        if (type == EChatContentType.EChatVoice)
                        {
                            cost = chatSetting.CompanyVoicePay;
                        }
                        else
                        {
                            // Guild text in cooldown is priced with the CompanyTextCDTime setting,
                            // the same value RecordLastCompanyMsgSendTime adds as the cooldown
                            // length.
                            cost = bCDTime ? chatSetting.CompanyTextCDTime : 0;
                        }
                        costType = 1;
                    }
                    break;
                case ECHAT_CHANNEL.CHAT_CHANNEL_ROOM:
                    {
                        if (type == EChatContentType.EChatVoice)
                        {
                            cost = chatSetting.NRoomVoicePay;
                        }
                        else
                        {
                            cost = bCDTime ? chatSetting.NRoomTextCDTimePay : 0;
                        }
                        costType = 1;
                    }
                    break;
                default:
                    {
                        cost = 0;
                    }
                    break;
            }
        } while (false);
    }

    public bool GetChatCostItem(ECHAT_CHANNEL channel, EChatContentType type)
    {
        // ReadySendChatMsg sends without a cost prompt when this is true: always for world, room,
        // whisper and guild, for speaker only while the bag holds at least one horn item; any
        // other channel gives false.
        switch (channel)
        {
            case ECHAT_CHANNEL.CHAT_CHANNEL_WORLD:
            case ECHAT_CHANNEL.CHAT_CHANNEL_ROOM:
            case ECHAT_CHANNEL.CHAT_CHANNEL_WHISPER:
            case ECHAT_CHANNEL.CHAT_CHANNEL_GUILD:
                {
                    return true;
                }

            case ECHAT_CHANNEL.CHAT_CHANNEL_SPEAKER:
                {
                    return Bag.Instance.GetPropItemCount(ItemFirstType.ItemFirstType_Laba) > 0;
                }

            default:
                {
                    return false;
                }
        }
    }

    public void DelaySendChatMsgForCost()
    {
        // Sends the stored text and voice key on the channel on screen, not on the channel stored
        // for the pay prompt.
        SendChatMsg(ChatChannel, m_szStoreMsgContent, m_szStoreNameKeyContent);
    }

    private void ShowMsgCDTip()
    {
        MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.CHAT_FREE_BUT_CD, 2f);
    }

    private void ShowMsgPayTip(int nCost, int type)
    {
        do
        {
            // Appends the currency word to the amount, GEM_EN text for any nonzero type and GEM_CN
            // text for type 0, so a cost of 200 reads as 200 followed by that word; the dialog's
            // answer goes to OnPayCheckCallBack.
            string strType = string.Empty;
            if (type != 0)
            {
                strType = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.GEM_EN);
            }
            else
            {
                strType = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.GEM_CN);
            }
            string PayTip = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.CHAT_COST_TIP);
            PayTip = StringFormat.Format(PayTip, new object[] { nCost + strType });
            MessageBox.Instance.CreateMsgBoxCheck(PayTip, null, OnPayCheckCallBack, null);
        } while (false);
    }

    private void ShowMsgTargetTip()
    {
        MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.CHAT_TO_TARGET, 2f);
    }

    private void OnPayCallBack(bool bOK, object param)
    {
        // Sends on the channel on screen and, unlike OnPayCheckCallBack, neither uses the stored
        // channel nor records a choice.
        if (bOK)
        {
            SendChatMsg(ChatChannel, m_szStoreMsgContent, m_szStoreNameKeyContent);
        }
    }

    private void OnPayCheckCallBack(bool bOK, bool bCheck, object param)
    {
        do
        {
            // Cancelling sends nothing and leaves the stored message in place; confirming sends to
            // the channel saved when the prompt opened.
            if (!bOK)
            {
                break;
            }

            SendChatMsg(m_eStoreChannel, m_szStoreMsgContent, m_szStoreNameKeyContent);

            // A ticked box sets DecMoneySaved to 1, which persists in PlayerPrefs and makes
            // ReadySendChatMsg skip the prompt from then on.
            if (bCheck)
            {
                DecMoneySaved = 1;
            }
        } while (false);
    }

    private void OnRechargeCallBack(bool bOK, object param)
    {
        // Opens diamond recharge only when the recharge dialog was accepted.
        if (bOK)
        {
            RechargeSystem.Instance.OpenRechargeUI(false, RechargeSystem.ExchargeFor.diamond);
        }
    }

    #region CD相关
    private bool IsCDTime(ECHAT_CHANNEL sChatChannel)
    {
        // A channel is in cooldown while the time since startup is before its stored end time;
        // only world, room and guild have cooldowns, every other channel gives false.
        switch (sChatChannel)
        {
            case ECHAT_CHANNEL.CHAT_CHANNEL_WORLD:
                {
                    return Time.realtimeSinceStartup < m_fLastWorldChatTime;
                }

            case ECHAT_CHANNEL.CHAT_CHANNEL_ROOM:
                {
                    return Time.realtimeSinceStartup < m_fLastRoomChatTime;
                }

            case ECHAT_CHANNEL.CHAT_CHANNEL_GUILD:
                {
                    return Time.realtimeSinceStartup < m_fLastCompanyChatTime;
                }
        }

        return false;
    }

    public float GetCDTimePercent()
    {
        // Returns the share of the current channel's text cooldown still left, near 1 just after
        // sending down to 0. Example: a 10 second world cooldown sent at 100 s ends at 110 s, so
        // at 104 s this gives 6 / 10 = 0.6. Other channels, a zero length or a missing setting
        // give 0.
        ChatSetting sChatSetting = chatSetting;
        if (sChatSetting == null)
        {
            return 0;
        }

        switch (ChatChannel)
        {
            case ECHAT_CHANNEL.CHAT_CHANNEL_WORLD:
                {
                    if (sChatSetting.NWorldTextCDTime > 0)
                    {
                        if (Time.realtimeSinceStartup < m_fLastWorldChatTime)
                        {
                            return (m_fLastWorldChatTime - Time.realtimeSinceStartup) / sChatSetting.NWorldTextCDTime;
                        }
                    }
                }
                break;

            case ECHAT_CHANNEL.CHAT_CHANNEL_ROOM:
                {
                    if (sChatSetting.NRoomTextCDTime > 0)
                    {
                        if (Time.realtimeSinceStartup < m_fLastRoomChatTime)
                        {
                            return (m_fLastRoomChatTime - Time.realtimeSinceStartup) / sChatSetting.NRoomTextCDTime;
                        }
                    }
                }
                break;

            case ECHAT_CHANNEL.CHAT_CHANNEL_GUILD:
                {
                    if (sChatSetting.CompanyTextCDTime > 0)
                    {
                        if (Time.realtimeSinceStartup < m_fLastCompanyChatTime)
                        {
                            return (m_fLastCompanyChatTime - Time.realtimeSinceStartup) / sChatSetting.CompanyTextCDTime;
                        }
                    }
                }
                break;
        }

        return 0;
    }

    private void RecordLastWorldMsgSendTime()
    {
        // Starts the world cooldown by storing its end time; a length of 0 makes it end at once.
        m_fLastWorldChatTime = Time.realtimeSinceStartup + chatSetting.NWorldTextCDTime;
    }

    private void RecordLastRoomMsgSendTime()
    {
        // Same scheme for the room cooldown, using NRoomTextCDTime seconds.
        m_fLastRoomChatTime = Time.realtimeSinceStartup + chatSetting.NRoomTextCDTime;
    }

    private void RecordLastCompanyMsgSendTime()
    {
        // Same scheme for the guild cooldown, using CompanyTextCDTime seconds.
        m_fLastCompanyChatTime = Time.realtimeSinceStartup + chatSetting.CompanyTextCDTime;
    }
    #endregion
    #endregion

    #region 请求查询在线列表
    public void QueryOnlineList(ERelationType eType)
    {
        do
        {
            // Asks the server which contacts of a relation type are online, sending the type as a
            // byte; nothing is sent when there are no contacts.
            List<long> CharIds = ChatContactInfoMgr.Instance.CollectContactId(eType);
            if (CharIds == null || CharIds.Count == 0)
            {
                break;
            }

            IxbeLix.CSQueryOnlineCharMsg msg = new IxbeLix.CSQueryOnlineCharMsg();
            msg.Tid = (byte)(int)eType;
            msg.CharIdList = CharIds;
            GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
        } while (false);
    }
    #endregion
    #region 对外接口
    public void FocusChatInput()
    {
        // Only fires the focus event; the panel listening to it moves focus to the input.
        EventMgr.Instance.FireEvent(EEventType.Chat_SelectInput, true);
    }

    public void SendMsgInDanceMotion(int ID)
    {
        IxbeLix.CSGameingExpressionMsg msg = new IxbeLix.CSGameingExpressionMsg();
        // The id is narrowed to short, so values outside -32768 to 32767 wrap around.
        msg.Id = (short)ID;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }

    public void Recv_SCGameingExpressionMsg(Thrift.Protocol.TBase BaseMsg)
    {
        IxbeLix.SCGameingExpressionMsg msg = (IxbeLix.SCGameingExpressionMsg)BaseMsg;
        // Forwards the received expression message to listeners unchanged.
        EventMgr.Instance.FireEvent(EEventType.Athletics_InDanceMotion, msg);
    }
    #endregion
}
