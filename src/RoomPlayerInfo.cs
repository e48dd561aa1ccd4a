//原房间信息PlayerItem
public class RoomPlayerInfo
{
	/// <summary>
	/// SetStatus stores these values as a byte in the member info's PrepareStatus and GetStatus
	/// casts them back, so their order matters; IsReady treats 1, which is ReadyOK, as ready.
	/// </summary>
	public enum ERoomPlayerStatus
	{
		Waiting,
		ReadyOK,
		Download,
		Dancing,
		Max,
	}
	
	private DancePlayer m_Player;
	private IxbeLix.RoomMemberInfo m_MemInfo; 	
	private bool m_bTourAssist;
	private int m_iObserverPos;
	/// <summary>
	/// End of the current room action in Time.time seconds, checked by IsInRoomAction.
	/// </summary>
	private float m_fRoomActionTime;
    /// <summary>
    /// Absolute realtimeSinceStartup deadline for the next random idle animation; 0 means stopped.
    /// </summary>
    private float m_idleTime;
 
	//-------------------------------------------
	public RoomPlayerInfo()
	{}

    public void Update()
    {
		// With no player, or outside an invite room that isn't dancing, the deadline keeps moving
		// ahead, so an idle plays only a full random interval after the conditions hold; the
		// configured time is divided by 1000, e.g. 8000 becomes 8 seconds.
		if (Player == null || !MatchRoom.Instance.InInviteRoom || !MatchRoom.Instance.InInviteRoomNotDancing)
		{
            m_idleTime = UnityEngine.Time.realtimeSinceStartup + DataLoader.GetInstance().GetRoomRandomIdleTime() / 1000f;
			return;
		}

		// A running wedding process holds the idle timer back the same way.
		if(MatchRoom.Instance.IsWeddingRoom() && WeddingProcessLogic.Instance.bStart)
		{
			m_idleTime = UnityEngine.Time.realtimeSinceStartup + DataLoader.GetInstance().GetRoomRandomIdleTime() / 1000f;
			return;
		}

        // A zero idle time means the timer is stopped, as set by Clear.
        if (m_idleTime != 0 && UnityEngine.Time.realtimeSinceStartup > m_idleTime)
        {
            // While a room action is still playing, only the deadline is renewed.
            if (IsInRoomAction())
            {
                m_idleTime = UnityEngine.Time.realtimeSinceStartup + DataLoader.GetInstance().GetRoomRandomIdleTime() / 1000f;
                return;
            }

            m_idleTime = UnityEngine.Time.realtimeSinceStartup + DataLoader.GetInstance().GetRoomRandomIdleTime() / 1000f;

            int actionId = 0;
            // A mounted player uses its relax action instead of a random room idle.
            if (Player.IsSelfOnRide())
            {
                actionId = Player.GetRelaxAction();
            }
            else
            {
                actionId = DataLoader.GetInstance().GetRoomRandomIdleID();
            }

            // An id of zero or below plays nothing, though the timer was already renewed.
            if (actionId > 0)
            {
                Player.PlayAnimation(actionId, Player.GetIdleAnimation(), CommonHeader.CROSS_FADE_TIME);
            }
        }
    }

	/// <summary>
	/// Does nothing without the dance config; otherwise restarts the idle timer, which also resumes
	/// it after Clear set it to 0, and plays the greeting or relax action, so Player must already
	/// be set.
	/// </summary>
	public void SayHello()
	{ 
		NewBaseCfg baseCfg = DataLoader.GetInstance().GetNewBaseCfg();
		if (baseCfg != null && baseCfg.DanceCfg != null)
		{
            m_idleTime = UnityEngine.Time.realtimeSinceStartup + DataLoader.GetInstance().GetRoomRandomIdleTime() / 1000f;


			int iId = 0;
			if (Player.IsSelfOnRide())
			{
				iId = Player.GetRelaxAction();
			}
			else
			{
				iId =  baseCfg.DanceCfg.GreetActionID;
			}
			
			if (iId > 0)
			{
				Player.PlayAnimation(iId, Player.GetIdleAnimation(), CommonHeader.CROSS_FADE_TIME);
			}
		}
	}

	public void Clear(bool bDeletePlayer)
	{	
		if(null != Player)
		{
			// The local player's object is kept; other players' data and objects are deleted only
			// when asked.
			if (bDeletePlayer && !IsSelf())
			{
				MusicDanceMain.GetInstance().ClearPlayerData(Player.CharId);
				PlayerControl.GetInstance().DeletePlayerObject(Player);
			}
		} 
		
		Player = null;
		m_MemInfo = null;	
		m_bTourAssist = false;
		m_iObserverPos = 0;
		m_idleTime = 0;
		SetStatus(ERoomPlayerStatus.Waiting);
	} 
	
	/// <summary>
	/// Returns true when a player object already exists or a new one was made for another member;
	/// false when no member info is set or the local control player is reused.
	/// </summary>
	public bool CreatePlayer()
	{ 
		bool bRet = false;
		if (null != m_MemInfo)
		{
			if(null != m_Player)
			{
				return true;
			}

			if (IsSelf())
			{
				m_Player = PlayerControl.GetInstance().ControlPlayer;
			}
			else
			{
				m_Player = PlayerControl.GetInstance().CreateRoomPlayer(m_MemInfo);
				bRet = true;
			}
			
			m_Player.SetNameBoardColor(m_MemInfo.PlayerBaseInfo.BaseFashionIds);
		}
		return bRet;
	}
	
	public bool IsReady()
	{
		// A missing player or member info counts as ready.
		if (null == m_Player || null == m_MemInfo)
		{
			return true;
		}
		return 1 == m_MemInfo.PrepareStatus;
	}
	
	public bool IsReadyBtn()
	{
		// Reads the separate IsReady flag, not PrepareStatus.
		if (null == m_Player || null == m_MemInfo)
		{
			return true;
		}		
		return m_MemInfo.IsReady;
	}
	
	public void SetReadyBtn(bool bIsReady)
	{
		// Ignored unless both player and member info are set.
		if (null != m_Player && null != m_MemInfo)
		{
			m_MemInfo.IsReady = bIsReady;
		}
	}
	
	public void SetStatus(ERoomPlayerStatus eStatus)
	{  
		if(null != m_MemInfo)
			m_MemInfo.PrepareStatus = (byte)eStatus;
	}
	
	public void SetTourAssist(bool bAssist)
	{
		m_bTourAssist = bAssist;
	}
	
	public void SetObserverPos(int iPos)
	{
		m_iObserverPos = iPos;
	}
	
	public void SetRoomActionTime(float fTime)
	{
		m_fRoomActionTime = fTime;	
	} 
	
	public bool IsSelf()
	{
		return null != m_MemInfo && 
			null != m_MemInfo.PlayerBaseInfo &&
			m_MemInfo.PlayerBaseInfo.CharId == PlayerControl.GetInstance().GetControlPlayerCharId();
	}
	
	public ERoomPlayerStatus GetStatus ()
	{
		// Needs member info to be set.
		return (ERoomPlayerStatus)m_MemInfo.PrepareStatus;
	}
	
	public bool IsTourAssist()
	{
		return m_bTourAssist;
	}
	
	public long GetCharId()
	{
		// 0 stands for missing member or base info.
		return null == m_MemInfo || null == m_MemInfo.PlayerBaseInfo ? 0 : m_MemInfo.PlayerBaseInfo.CharId;
	}

	public int GetSeatId()
	{
		return null != m_MemInfo ? m_MemInfo.SeatId : 0;
	}
	
	public string GetName()
	{
		return null == m_MemInfo || null == m_MemInfo.PlayerBaseInfo ? string.Empty : m_MemInfo.PlayerBaseInfo.Name;
	}
	
	public int GetObserverPos()
	{
		return m_iObserverPos;	
	}
	
	public bool IsInRoomAction () 
	{ 
		// Compares game time, not real time, with the end time given to SetRoomActionTime.
		return UnityEngine.Time.time < m_fRoomActionTime;
	}
		
	public DancePlayer Player
	{ 
		get
		{
			return m_Player;
		}
		set
		{
			m_Player = value;
		}
	}
	
	public IxbeLix.RoomMemberInfo MemInfo
	{ 
		get
		{
			return m_MemInfo;
		}
		set
		{
			m_MemInfo = value;
		}
	}
		   
}
