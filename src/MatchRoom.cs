/*
 * MatchRoom keeps the client-side state of the room the local player is in, as one shared
 * instance. That state covers identity, type, state, leader, password and lock, music, stage ids,
 * hide mode, up to three athletic prop ids, and the lists of seated players and observers. Most
 * setters only store a value, but some do more: the athletic stage id and the announce id fire
 * EventMgr events, HideType refreshes the stage and the UI, LeaderID closes an open announcement,
 * and the password sets the lock flag. Questions about self against others go through
 * PlayerControl and char id lookups. A server room-music message is merged field by field into the
 * current values.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using IxbeLix;

public partial class MatchRoom
{
    /// <summary>
    /// This is the fixed slot count of m_AthleticProps, and every prop method loops over exactly
    /// this many slots.
    /// </summary>
    public const int MAX_ATHLETIC_COUNT = 3;

    /// <summary>
    /// The instance is created eagerly when the type initializes, and Instance always returns this
    /// same object.
    /// </summary>
    private static readonly MatchRoom s_Insance = new MatchRoom();

    public static MatchRoom Instance
    {
        get
        {
            return s_Insance;
        }
    }

    private PlayerControl m_PlayerControl = PlayerControl.GetInstance();
    private List<string> m_lstTip = new List<string>();
    private byte m_bLock;
    private EDanceMode m_eDanceMode;
    private int m_nMusicID;
    private int mAnnounceId;
    private int m_nLev;
    private int m_PosIndex;
    /// <summary>
    /// ERoomState.Max stands for not being in a room, because InInviteRoom is true for any other
    /// value.
    /// </summary>
    private ERoomState m_eRoomState = ERoomState.Max;
    private float m_fLastReportProcessTime;
    private string m_szRoomName;
    private int m_nRoomID;
    private float m_fMatchEndTime;
    private string m_strPassword;
    private long m_lLeaderID;
    private bool m_bObserver;
    private long m_lClickRoomListID;
    private float m_fCountDownTime;
    private RoomChannel m_eRoomChannel;
    private int m_nMaxMemberCount;
    private int m_nStageID;
    private int m_nAthStageID;
    private EHideType m_eHideType;
    private CreateRoomType m_eRoomType;
    private long m_iCurrentSelectCharId;
    private DancePlayer m_NudeBipPlayer;
    private bool m_bLastReturnFromDance;
    private int m_iTourChapterId;
    private int m_iTourRaidId;
    private DancePlayer m_TourBossNPC;
    private bool m_bShowingTourNPC;
    private ELayer m_InitPlayerLayer;
    private ELayer m_HidePlayerLayer;

    /// <summary>
    /// The array holds prop ids in slots, and a value of 0 marks an empty slot, so an id of 0 can
    /// never be told apart from emptiness.
    /// </summary>
    private int[] m_AthleticProps = new int[MAX_ATHLETIC_COUNT];

    private List<RoomPlayerInfo> m_listRoomPlayerInfo = new List<RoomPlayerInfo>();
    private List<RoomPlayerInfo> m_listObserverPlayer = new List<RoomPlayerInfo>();

    private List<int> m_listPlayerPosEffect = new List<int>();
    private List<int> m_listPlayerPosEffectLeader = new List<int>();

    private long m_FirstPlayerCharId;

    /// <summary>
    /// An out-of-range index returns 0, which is the same answer as an empty slot.
    /// </summary>
    public int GetAthleticProp(int nIndex)
    {
        if (nIndex < 0 || nIndex >= MAX_ATHLETIC_COUNT)
        {
            return 0;
        }
        return m_AthleticProps[nIndex];
    }

    public void ClearAthleticProps()
    {
        for (int i = 0; i < MAX_ATHLETIC_COUNT; ++i)
        {
            m_AthleticProps[i] = 0;
        }
    }

    /// <summary>
    /// It counts the non-zero slots, so for example {5,0,7} gives 2.
    /// </summary>
    public int GetAthleticPropsCount()
    {
        int count = 0;
        for (int i = 0; i < MAX_ATHLETIC_COUNT; ++i)
        {
            if (m_AthleticProps[i] != 0)
            {
                ++count;
            }
        }

        return count;
    }

    /// <summary>
    /// Passing 0 returns true whenever any slot is empty, because empty slots hold 0.
    /// </summary>
    public bool HasAthleticProps(int id)
    {
        for (int i = 0; i < MAX_ATHLETIC_COUNT; ++i)
        {
            if (m_AthleticProps[i] == id)
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// It fills the first empty slot and does not check whether the id is already present. It
    /// returns false only when all slots are non-zero. For example, adding 9 to {5,0,7} gives
    /// {5,9,7} and returns true.
    /// </summary>
    public bool AddAthleticProps(int id)
    {
        if (GetAthleticPropsCount() >= MAX_ATHLETIC_COUNT)
        {
            return false;
        }

        for (int i = 0; i < MAX_ATHLETIC_COUNT; ++i)
        {
            if (m_AthleticProps[i] == 0)
            {
                m_AthleticProps[i] = id;
                break;
            }
        }

        return true;
    }

    /// <summary>
    /// Every slot equal to id is cleared, not just the first one, so repeated ids are all removed.
    /// </summary>
    public void DelAthleticProps(int id)
    {
        for (int i = 0; i < MAX_ATHLETIC_COUNT; ++i)
        {
            if (m_AthleticProps[i] == id)
            {
                m_AthleticProps[i] = 0;
            }
        }
    }

    #region 刷新房间内UI

    /// <summary>
    /// Setting the value stores it and applies it immediately through RefreshHide.
    /// </summary>
    public EHideType HideType
    {
        get
        {
            return m_eHideType;
        }
        set
        {
            m_eHideType = value;
            RefreshHide(m_eHideType);
        }
    }

    /// <summary>
    /// None keeps both flags true, HideStage turns off only the stage, and HideWing turns off the
    /// stage and passes false to ActiveAllPlayerAttachAndParticle. Any other value, including Max,
    /// returns before logging or changing anything.
    /// </summary>
    public void RefreshHide(EHideType type)
    {
        bool bShowStage = true;
        bool bFullHide = true;

        switch (type)
        {
            case EHideType.None:
                break;
            case EHideType.HideStage:
                {
                    bShowStage = false;
                }
                break;
            case EHideType.HideWing:
                {
                    bShowStage = false;
                    bFullHide = false;
                }
                break;
            default:
                return;
        }

        // Only HideStage and HideWing report true here, because Max has already returned in the
        // switch above.
        ZenvalorLog.instance.Send_Performance(type != EHideType.None && type != EHideType.Max);

        StageMgr.Instance.SetStageObjectActive(bShowStage);
        ActiveAllPlayerAttachAndParticle(bFullHide);

        // The match room UI may not exist yet, so it is updated only when present.
        GUIMatchRoom kHralUI = DynamicUI.GetInstance().MatchRoomUI;
        if (null != kHralUI)
        {
            kHralUI.SetHideType(type);
        }
    }
    #endregion

    public bool IsNormalRoom()
    {
        return CreateRoomType.NORMAL == m_eRoomType;
    }

    public bool IsAnnounceRoom()
    {
        return CreateRoomType.ANNOUNCE == m_eRoomType;
    }
    public bool IsTourRaidRoom()
    {
        return CreateRoomType.CHAPTER == m_eRoomType;
    }
    public bool IsWeddingRoom()
    {
        return CreateRoomType.WEDDING == m_eRoomType;
    }
    public CreateRoomType GetRoomType()
    {
        return m_eRoomType;
    }
    public string GetRoomPassword()
    {
        return m_strPassword;
    }

    public bool IsWatch()
    {
        return m_bObserver;
    }

    public int GetMaxMemberCount()
    {
        return m_nMaxMemberCount;
    }

    public int GetAthliceStageID()
    {
        return m_nAthStageID;
    }

    public int GetRoomStageID()
    {
        return m_nStageID;
    }

    public RoomChannel GetRoomChannel()
    {
        return m_eRoomChannel;
    }

    public long GetClickRoomListID()
    {
        return m_lClickRoomListID;
    }

    #region 获得选择的伴舞id

    public long GetCurrentSelectCharId()
    {
        return m_iCurrentSelectCharId;
    }

    #endregion

    #region 获得团队剧情的章节和挑战id
    public int GetTourChapterId()
    {
        return m_iTourChapterId;
    }
    public int GetTourRaidId()
    {
        return m_iTourRaidId;
    }

    #endregion
    #region 获取room人数
    public int GetAllPlayerCountInRoom()
    {
        return m_listRoomPlayerInfo.Count + m_listObserverPlayer.Count;
    }
    public int GetRoomPlayerCount()
    {
        return m_listRoomPlayerInfo.Count;
    }

    /// <summary>
    /// The room counts as full at exactly 4 seated players, whatever m_nMaxMemberCount holds.
    /// </summary>
    public bool IsRoomPlayerFull()
    {
        return m_listRoomPlayerInfo.Count == 4;
    }
    public bool IsRoomObserveFull()
    {
        return m_listObserverPlayer.Count == 4;
    }
    #endregion

    public bool IsShowingTourNPC()
    {
        return m_bShowingTourNPC;
    }

    public DancePlayer GetNudeBipPlayer()
    {
        return m_NudeBipPlayer;
    }

    public DancePlayer GetBossNPC()
    {
        return m_TourBossNPC;
    }

    /// <summary>
    /// The lock flag follows the password: a non-empty string gives 1, and null or empty gives 0.
    /// </summary>
    public void SetRoomPassword(string szValue)
    {
        m_strPassword = szValue;
        if (!string.IsNullOrEmpty(m_strPassword))
        {
            IsLock = 1;
        }
        else
        {
            IsLock = 0;
        }
    }

    public void SetWatch(bool bValue)
    {
        m_bObserver = bValue;
    }

    public void SetMaxMemberCount(int iValue)
    {
        m_nMaxMemberCount = iValue;
    }

    public void SetAthliceStageID(int iValue)
    {
        m_nAthStageID = iValue;

        // The new stage id is sent boxed as the event argument.
        EventMgr.Instance.FireEvent(EEventType.MatchRoom_UpdateAthlicesStage, (object)m_nAthStageID);
    }

    public void SetRoomStageID(int iValue)
    {
        m_nStageID = iValue;
    }

    public void SetRoomChannel(RoomChannel eValue)
    {
        m_eRoomChannel = eValue;
    }

    public void SetClickRoomListID(long iValue)
    {
        m_lClickRoomListID = iValue;
    }

    public void SetMusicIdModeLv(int iMusicId, EDanceMode eMode, int iLv)
    {
        m_nMusicID = iMusicId;
        m_eDanceMode = eMode;
        m_nLev = iLv;
    }

    /// <summary>
    /// Song, mode and level each keep their current value when the message's isset flag for that
    /// field is off. For example, a message with only songLvl set to 3 keeps MusicID and DanceMode
    /// and changes the level to 3.
    /// </summary>
    private void SetMusicIdModeLv(SCUpdateRoomMusicMsg UpdateMsg)
    {
        if (UpdateMsg == null)
        {
            return;
        }

        int musiciId = !UpdateMsg.__isset.songId ? MusicID : UpdateMsg.SongId;
        EDanceMode mode = !UpdateMsg.__isset.mode ? DanceMode :(EDanceMode)UpdateMsg.Mode;
        int lev = !UpdateMsg.__isset.songLvl ? MusicLev : UpdateMsg.SongLvl;

        SetMusicIdModeLv(musiciId, mode, lev);

        // A stage id of 0 is ignored even when flagged as set, so it neither overwrites the
        // athletic stage nor fires its event.
        if (UpdateMsg.__isset.stageId && UpdateMsg.StageId != 0)
        {
            SetAthliceStageID(UpdateMsg.StageId);
        }

        // An explicitly set empty password goes through SetRoomPassword and so clears the lock.
        if (UpdateMsg.__isset.pswd)
        {
            SetRoomPassword(UpdateMsg.Pswd);
        }        
    }

    #region 属性

    public float MatchEndTime
    {
        get
        {
            return m_fMatchEndTime;
        }
        set
        {
            m_fMatchEndTime = value;
        }
    }

    public int RoomID
    {
        get
        {
            return m_nRoomID;
        }
        set
        {
            m_nRoomID = value;
        }
    }

    public string RoomName
    {
        get
        {
            return m_szRoomName;
        }
        set
        {
            m_szRoomName = value;
        }
    }

    public ERoomState RoomState
    {
        get
        {
            return m_eRoomState;
        }
        set
        {
            m_eRoomState = value;
        }
    }
    /// <summary>
    /// This is true in every state other than Max, including Dancing and CountDown.
    /// </summary>
    public bool InInviteRoom
    {
        get
        {
            return RoomState != ERoomState.Max;
        }
    }
    public bool IsDancing
    {
        get
        {
            return RoomState == ERoomState.Dancing;
        }
    }
    public bool InInviteRoomNotDancing
    {
        get
        {
            return ERoomState.InRoom == RoomState;
        }
    }

    public bool IsCountDown
    {
        get
        {
            return RoomState == ERoomState.CountDown;
        }
    }
    #endregion

    /// <summary>
    /// 检查指定的玩家与自己是否在同一个房间中
    /// </summary>
    /// <param name="charID"></param>
    /// <returns></returns>
    public bool TargetWithMeInOneRoom(long charID)
    {
        // The result is false outside a room, and also when GetRoomPlayerInfoFromId finds no info
        // for charID.
        if (!InInviteRoom)
        {
            return false;
        }
        RoomPlayerInfo otherInfo = GetRoomPlayerInfoFromId(charID);
        if (otherInfo == null)
        {
            return false;
        }

        return true;
    }


    /// <summary>
    /// 是不是在邀请房间且不在演奏中
    /// </summary>
    /// <returns></returns>
    private bool IsInRoomFreeState()
    {
        return ERoomState.InRoom == RoomState;
    }

    /// <summary>
    /// Any id without room player info counts as an observer, including ids that are not in this
    /// room at all.
    /// </summary>
    public bool IsObserver(long iCharId)
    {
        return (null == GetRoomPlayerInfoFromId(iCharId));
    }

    public bool IsSelfObserver()
    {
        return IsObserver(m_PlayerControl.GetControlPlayerCharId());
    }

    public bool IsSelfLeader()
    {
        return m_PlayerControl.IsControlPlayer(LeaderID);
    }

    public bool IsLeader(long iCharId)
    {
        return (iCharId == LeaderID);
    }

    public bool IsSelf(long lCharId)
    {
        return m_PlayerControl.IsControlPlayer(lCharId);
    }

    public long GetSelfCharId()
    {
        return m_PlayerControl.GetControlPlayerCharId();
    }

    /// <summary>
    /// Self is bride or groom when its char id matches WeddingData's man or woman id, and the room
    /// type is not checked.
    /// </summary>
    public bool IsSelfWeddingBrideOrBridegroom()
    {
        return !IsWeddingObsver(m_PlayerControl.ControlPlayer.CharId);
    }

    public bool IsWeddingObsver(long lCharId)
    {
        // The comparison is against WeddingData's stored ids, so this works only while those ids
        // describe the current wedding.
        if (lCharId != WeddingData.GetInstance.manID && lCharId != WeddingData.GetInstance.womanID)
        {
            return true;
        }
        return false;
    }

    public byte IsLock
    {
        get
        {
            return m_bLock;
        }
        set
        {
            m_bLock = value;
        }
    }

    public EDanceMode DanceMode
    {
        get
        {
            return m_eDanceMode;
        }
    }

    /// <summary>
    /// 歌曲ID
    /// </summary>
    public int MusicID
    {
        get
        {
            return m_nMusicID;
        }
    }

    public int MusicLev
    {
        get
        {
            return m_nLev;
        }
    }

    public int AnnounceID
    {
        get
        {
            return mAnnounceId;
        }

        set
        {
            mAnnounceId = value;
            // A value of -1 suppresses the event, while any other value fires
            // MatchRoom_UpdateAnnounceInfo, even when it is the same id again.
            if (mAnnounceId != -1)
            {
                EventMgr.Instance.FireEvent(EEventType.MatchRoom_UpdateAnnounceInfo, null);
            }
        }
    }

    public long LeaderID
    {

        get
        {
            return m_lLeaderID;
        }

        set
        {
            // An open announcement is closed on every assignment, even when the leader id does not
            // change.
            if (AnnounceManager.getInstance().IsOpen())
            {
                AnnounceManager.getInstance().close();
            }

            m_lLeaderID = value;
        }

    }

    public void resetWeddingRoomToNormalRoom()
    {

        // Only the room type is changed here, and all other room fields keep their current values.
        m_eRoomType = CreateRoomType.NORMAL;
    }


    /// <summary>
    /// The method removes a seated player's info and fires MatchRoom_DeleteRoomPlayer. When the id
    /// is unknown nothing is removed or fired, but CheckShowPosEffect still runs.
    /// </summary>
    private void RemoveRoomPlayer(long iCharId, bool bDeletePlayer = true)
    {
        RoomPlayerInfo kSelfInfo = GetRoomPlayerInfoFromId(iCharId);

        if (null != kSelfInfo)
        {
            // The selected dancer id is reset when the leaving player is that dancer, unless an
            // observer entry with the same id exists.
            if (null == GetObserverPlayerFromCharId(m_iCurrentSelectCharId) && iCharId == m_iCurrentSelectCharId)
            {
                m_iCurrentSelectCharId = 0;
            }

            // Clear runs before Remove, and bDeletePlayer is passed through to it unchanged.
            kSelfInfo.Clear(bDeletePlayer);

            m_listRoomPlayerInfo.Remove(kSelfInfo);

            EventMgr.Instance.FireEvent(EEventType.MatchRoom_DeleteRoomPlayer, iCharId);
        }

        CheckShowPosEffect();
    }

    /// <summary>
    /// The result is false for the leader and when self info is missing. Otherwise it is true
    /// unless self is marked as a tour assist.
    /// </summary>
    public bool IsSelfTourNotAssist()
    {
        if (IsSelfLeader())
        {
            return false;
        }

        var pRoomPlayerInfo = GetSelfInfo();
        if (pRoomPlayerInfo == null)
        {
            return false;
        }

        return !pRoomPlayerInfo.IsTourAssist();
    }
}
