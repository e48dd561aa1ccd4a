/*
 * Holds the client's state for one ground room, kept in a single instance that GetInstance creates
 * on first use. It stores the room data the server sends (lock flag, id, name, password, leader,
 * stage, selected target), local state for dancing, hot springs, finger guessing and following,
 * and the distance and frame-rate settings that Start loads from the ini. SetupStageInteractive
 * connects a loaded stage to this state: it indexes spring copies and interactive objects, replays
 * a stored spring refresh and other members' action states, then applies the saved hide type.
 * ClearRoom tears down runtime objects and either keeps the self member and room identity, when
 * rejoining the same room, or resets everything. Dispose also destroys the room UI and clears
 * lists that ClearRoom leaves alone.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

//地面房间逻辑类
public partial class GroundRoom
{
	// Marks a chest's model in ProgramParam1 of its click event; ControlPlayer's trigger takes 1 for a box.
	public enum ERoomBoxType
	{
		RoomBox = 1,
	}

	#region 静态

	private static GroundRoom s_Instance = null;
	/// <summary>
	/// The instance is created on the first call, and every later call returns that same object.
	/// </summary>
	public static GroundRoom GetInstance()
	{
		if (s_Instance == null)
		{
			s_Instance = new GroundRoom();
		}

		return s_Instance;
	}

	#endregion


	#region 变量
	//=========================================================================

	//房间内服务端的状态
	private byte m_bLocked;                //房间是否被锁住了
	private int m_iRoomId;                       //房间ID
	private string m_szRoomName;                 //房间名称
	private string m_szRoomPassword;             //房间密码
	private long m_iLeaderId;                     //房主角色ID
	private int m_iStageId;                      //所在场景ID
	private long m_iSelectedCharId;               //当前选中目标

	//房间内本地的状态
	private long m_iFingerGuessCharId;
	private int m_iDanceAnimIndex;
	private float m_fDanceAnimTime;
	private float m_fDanceAnimTimeMax;
	private float m_fCurCheckAnimTime;
	private float m_fCheckAnimTime;
	private float m_fPerformanceTime;
	private bool m_bSendedReqAction;

	private int m_iTotalAddSpringExp;
	private int m_totalAddSweetValue;

	private int m_totalAddMoney;

	private ERoomLocalState m_LocalRoomState;    //当前队伍的本地营状态

	private EHideType m_eHideType;

	public float springExpLeftTime;

	public float sweetValueLeftTime;

	public float danceAreaExpLeftTime;

	private IxbeLix.SCRefreshSpring m_InitSpringPoint;

	private IxbeLix.SCFingerGuessResult m_FingerGuessResult;

	private GroundRoomPlayer m_SelfRoomInfo;

	private UnityEngine.Object m_ClickEffectObj;
	private string m_ClickEffectAsset;
	private object m_LastEnterEvent;
	private object m_LastEnterBoxEvent;

	//-------------------------
	private List<GroundRoomPlayer> m_listRoomPlayer = new List<GroundRoomPlayer>();   //队伍成员列表
	private List<int> m_listExtraAnim = new List<int>();
	private List<Transform> m_listSpringCopy = new List<Transform>();
	private List<SpringPoint> m_listSpringInst = new List<SpringPoint>();
	private List<AnimListTabLine> m_listDanceAreaAnim = new List<AnimListTabLine>();
	private List<SceneObjectInteractive> m_listActEvent = new List<SceneObjectInteractive>();
	private Dictionary<int, bool> m_actionLockDic = new Dictionary<int, bool>();

	private List<IxbeLix.SCFingerGuessFinish> m_listFingerGuessFinish = new List<IxbeLix.SCFingerGuessFinish>();
	private EGroundEntryType m_curEntryType;
	private List<GameObject> m_fireworksEffectRootList = new List<GameObject>();
	private List<long> m_otherFingerGuessInviteCharIdList = new List<long>();

	/// <summary>
	/// ClearRoom passes each key to EffectTools.Instance.Delete before the dictionary is emptied,
	/// so each key also serves as the id of that box's effect.
	/// </summary>
	private Dictionary<int, IxbeLix.BoxData> m_SpringBoxDict = new Dictionary<int, IxbeLix.BoxData>();
	private MonoToScriptParam2Event m_OnLastSpringBox;

	//-------------------------
	private float m_fMinFPS_Min = 20.0f;
	/// <summary>
	/// These defaults hold until Start replaces each one with the GroundRoom ini value of the same
	/// key name; a missing key keeps the value set here.
	/// </summary>
	private float m_fMinFPS_Max = 30.0f;
	private float m_fLowHideDist = 15.0f;
	private float m_fMidHideDist = 10.0f;
	private float m_fHeightHideDist = 5.0f;
	private float m_fLowBufferDist = 2.0f;
	private float m_fMidBufferDist = 1.0f;
	private float m_fHeightBufferDist = 0.5f;
	private float m_fPerformanceCheckTime = 5.0f;

	private float m_fFingerGuessDist = 3.1f;
	/// <summary>
	/// SetupStageInteractive overwrites this with the local y of the stage's first LeaveSpringArea
	/// entry, if the stage has one.
	/// </summary>
	private float m_leaveSprintPointPosY = 150.0f;

	private AvatarEquip[] m_swimSuitEquips;
	private DancePlayer m_NudeBipPlayer;

	//点歌面板使用的数据
	private IxbeLix.NetGroundMusicList m_choosedSongList;
	private EDanceMode m_chooseSongDandceMode;
	private EMusicLevel m_chooseSongMusicLv;
	private int m_sectionIndex;

	// 当前点的规则
	private ActiveSectionInfo m_curSectionData;
	private DynInputData m_curDanceData;

	//	当前随机点位
	private bool m_haveChoosedSong;
	private int m_danceIndex;
	private short m_curSongId;

	//本地记录的当前音乐播放的时间
	private float m_curSongPlayingTime = 0.0f;

	//本地记录的点歌checkbox下的余额显示
	private bool m_isChooseSongMoneyEnough = false;

	//本地记录的追随别人的箭头
	private string m_followArrowAssetName;
	private GameObject m_followArrowGO;
	private GameObject m_followArrowInst;
	private bool m_isFollowing;
	private DancePlayer m_selfPlayer;
	private DancePlayer m_followTargetPlayer;
	private float m_minFollowDistance;

	private bool m_IsGuildTaskRoom;
	private int m_ValidTime;

	/// <summary>
	/// Neither ClearRoom nor Dispose resets this or ValidTime, so both keep their values across
	/// rooms until they are set again.
	/// </summary>
	public bool IsGuildTaskRoom
	{
		get { return m_IsGuildTaskRoom; }
		set { m_IsGuildTaskRoom = value; }
	}

	public int ValidTime
	{
		get { return m_ValidTime; }
		set { m_ValidTime = value; }
	}

	//=========================================================================
	#endregion

	//=========================================================================
	// 添加隐藏操作
	public void AddHideType()
	{
		// Switches between HideWing and None. Any other stored value, such as one loaded from
		// saved config, switches to HideWing on the next call.
		if (m_eHideType != EHideType.HideWing)
		{
			m_eHideType = EHideType.HideWing;
		}
		else
		{
			m_eHideType = EHideType.None;
		}
		// Reports true only when hiding is active; None and Max both count as not hiding.
		// ApplyPerformance then applies the new value.
		ZenvalorLog.instance.Send_Performance(m_eHideType != EHideType.None && m_eHideType != EHideType.Max);
		ApplyPerformance();
	}


	public bool IsInGroundRoom()
	{
		// Only ClearRoom(false) resets the local state to None, which ends room membership as seen
		// by this check.
		return ERoomLocalState.None != m_LocalRoomState;
	}


	#region 取得接口
	//是否是自己是队长
	public bool IsSelfLeader()
	{
		// After a full ClearRoom the leader id is 0, so this test depends on whether the control
		// player matches id 0.
		return PlayerControl.GetInstance().IsControlPlayer(m_iLeaderId);
	}

	//当前锁定目标是否是自己
	public bool IsSelectedSelf()
	{
		return PlayerControl.GetInstance().IsControlPlayer(m_iSelectedCharId);
	}

	public bool IsSelfInSpringArea()
	{
		return m_SelfRoomInfo != null && IxbeLix.GroundPlayerStatus.HotSpring == m_SelfRoomInfo.GetPlayerStatus();
	}

	public bool IsRoomLocked()
	{
		// Only the byte value 1 counts as locked. Every other value, including the 0 that
		// ClearRoom sets, means unlocked.
		return 1 == m_bLocked;
	}

	public bool IsSelfDoingAction()
	{
		return m_SelfRoomInfo != null && m_SelfRoomInfo.IsDoingAction();
	}

	public bool IsSelfDanceLeader()
	{
		return m_SelfRoomInfo != null && m_SelfRoomInfo.IsDanceLeader();
	}
	//取得队长角色ID
	public long GetLeaderCharId()
	{
		return m_iLeaderId;
	}

	//获得目标角色ID
	public long GetSelectedCharId()
	{
		return m_iSelectedCharId;
	}

	//房间密码
	public string GetRoomPassword()
	{
		return m_szRoomPassword;
	}

	//取得队伍
	public int GetRoomId()
	{
		return m_iRoomId;
	}

	//取得队伍名称
	public string GetRoomName()
	{
		return m_szRoomName;
	}

	//取得队员人数
	public int GetPlayerCount()
	{
		return m_listRoomPlayer.Count;
	}


	//取得队员列表
	public List<GroundRoomPlayer> GetRoomPlayerList()
	{
		// Returns the live list, not a copy, so a caller that changes it also changes the room's
		// member list.
		return m_listRoomPlayer;
	}


	public EHideType GetHideType()
	{
		return m_eHideType;
	}

	public DancePlayer GetDanceAreaNudeBipPlayer()
	{
		return m_NudeBipPlayer;
	}

	//当前选中的音乐列表
	public IxbeLix.NetGroundMusicList GetChoosedSongList()
	{
		return m_choosedSongList;
	}

	//当前选中的舞蹈模式
	public EDanceMode GetChooseSongDandceMode()
	{
		return m_chooseSongDandceMode;
	}

	//当前选中的舞蹈难度
	public EMusicLevel GetChooseSongLv()
	{
		return m_chooseSongMusicLv;
	}

	//当前歌曲ID
	public short CurSongId
	{
		get { return m_curSongId; }
		set { m_curSongId = value; }
	}

	//当前音乐播放时间
	public float GetCurSongPlayingTime()
	{
		return m_curSongPlayingTime;
	}

	public bool haveChoosedSong
	{
		get { return m_haveChoosedSong; }
		set { m_haveChoosedSong = value; }
	}

	/// <summary>
	/// 获取跳舞区玩家列表
	/// </summary>
	public List<GroundRoomPlayer> GetDanceAreaPlayerList()
	{
		// Builds a new list on each call. Null entries and members in any other status are
		// skipped, so an empty room gives an empty list.
		List<GroundRoomPlayer> danceAreaPlayerList = new List<GroundRoomPlayer>();
		for (int index = 0; index < m_listRoomPlayer.Count; ++index)
		{
			GroundRoomPlayer player = m_listRoomPlayer[index];
			if (player != null && player.GetPlayerStatus() == IxbeLix.GroundPlayerStatus.DanceArea)
			{
				danceAreaPlayerList.Add(player);
			}
		}
		return danceAreaPlayerList;
	}
	#endregion

	#region 公共接口

	//初始化
	public void Start()
	{
		// Each read passes the current field as its default. A second call to Start therefore
		// falls back to the values loaded the first time, not to the original defaults.
		DataLoader dataLoader = DataLoader.GetInstance();
		m_fMinFPS_Min = dataLoader.GetDefaultIniFloat("GroundRoom", "MinFPS_Min", m_fMinFPS_Min);
		m_fMinFPS_Max = dataLoader.GetDefaultIniFloat("GroundRoom", "MinFPS_Max", m_fMinFPS_Max);
		m_fLowHideDist = dataLoader.GetDefaultIniFloat("GroundRoom", "LowHideDist", m_fLowHideDist);
		m_fMidHideDist = dataLoader.GetDefaultIniFloat("GroundRoom", "MidHideDist", m_fMidHideDist);
		m_fHeightHideDist = dataLoader.GetDefaultIniFloat("GroundRoom", "HeightHideDist", m_fHeightHideDist);
		m_fLowBufferDist = dataLoader.GetDefaultIniFloat("GroundRoom", "LowBufferDist", m_fLowBufferDist);
		m_fMidBufferDist = dataLoader.GetDefaultIniFloat("GroundRoom", "MidBufferDist", m_fMidBufferDist);
		m_fHeightBufferDist = dataLoader.GetDefaultIniFloat("GroundRoom", "HeightBufferDist", m_fHeightBufferDist);
		m_fPerformanceCheckTime = dataLoader.GetDefaultIniFloat("GroundRoom", "PerformanceCheckTime", m_fPerformanceCheckTime);

		m_fFingerGuessDist = dataLoader.GetDefaultIniFloat("GroundRoom", "FingerGuessDist", m_fFingerGuessDist);
	}

	//清除队伍数据
	public void ClearRoom(bool bClear_JoinSameRoom = false)
	{
		// This loop ends only if DeleteSpringPoint removes the entry with that id from
		// m_listSpringInst; it always deletes the entry at index 0.
		while (m_listSpringInst.Count > 0)
		{
			DeleteSpringPoint(m_listSpringInst[0].iId);
		}

		// The loop runs backwards so RemoveAt does not shift entries that have not been visited
		// yet. When rejoining the same room, the self member stays in the list and also skips
		// Clear(true).
		for (int index = m_listRoomPlayer.Count - 1; index >= 0; --index)
		{
			//如果是加入相同房间就保留自己不清除
			GroundRoomPlayer player = m_listRoomPlayer[index];
			if (bClear_JoinSameRoom == true && player.IsSelf() == true)
			{
				continue;
			}
			else
			{
				m_listRoomPlayer.RemoveAt(index);
			}
			player.Clear(true);
		}

		// Box effects are deleted through the dictionary keys before the dictionary itself is
		// cleared below.
		foreach (var kvp in m_SpringBoxDict)
		{
			EffectTools.Instance.Delete(kvp.Key);
		}

		EventMgr.Instance.FireEvent(EEventType.PublicUI_CancleProgressBar, null);
		m_SpringBoxDict.Clear();

		if (null != m_NudeBipPlayer)
		{
			PlayerControl.GetInstance().DeletePlayerObject(m_NudeBipPlayer);
			m_NudeBipPlayer = null;
		}

		DeleteFollowArrow();
		m_isFollowing = false;

		m_selfPlayer = null;
		m_followTargetPlayer = null;

		// Rejoining the same room returns here. The room id, name, password, leader, lock flag,
		// target, local state, self info, song choice, spring copies and interactive events are
		// all kept.
		if (bClear_JoinSameRoom == true)
		{
			return;
		}
		m_bLocked = 0;

		m_iRoomId = 0;
		m_szRoomName = String.Empty;
		m_szRoomPassword = String.Empty;
		m_iLeaderId = 0;
		m_iStageId = 0;
		m_iSelectedCharId = 0;
		m_LocalRoomState = ERoomLocalState.None;

		m_InitSpringPoint = null;
		m_FingerGuessResult = null;
		m_iTotalAddSpringExp = 0;
		m_totalAddSweetValue = 0;
		m_totalAddMoney = 0;

		m_LastEnterEvent = null;
		m_LastEnterBoxEvent = null;
		m_OnLastSpringBox = null;

		m_SelfRoomInfo = null;

		m_danceIndex = 0;
		m_curSongId = 0;
		m_curSongPlayingTime = 0;
		m_isChooseSongMoneyEnough = false;

		haveChoosedSong = false;
		m_choosedSongList = null;
		m_sectionIndex = 0;

		m_curDanceData = null;

		m_curSectionData = null;
		m_listSpringCopy.Clear();

		m_listActEvent.Clear();

		m_otherFingerGuessInviteCharIdList.Clear();
	}

	//释放资源
	public void Dispose()
	{
		// The room UI is destroyed before the full clear. The lists below are ones that ClearRoom
		// never touches, so they are cleared only here.
		DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.GroundRoomUI);
		ClearRoom(false);
		m_listExtraAnim.Clear();
		m_fireworksEffectRootList.Clear();
		m_bSendedReqAction = false;
		m_listDanceAreaAnim.Clear();
		m_actionLockDic.Clear();
		m_listFingerGuessFinish.Clear();
		m_curEntryType = EGroundEntryType.None;
	}

	#endregion

	// 注册实物事件 内部
	//=========================================================================
	public void SetupStageInteractive(GameObject StageObject)
	{
		// Both lists are cleared before the null check, so a null stage leaves no spring copies
		// and no interactive events.
		m_listSpringCopy.Clear();
		m_listActEvent.Clear();
		if (null == StageObject)
		{
			return;
		}
		// Each child of SpringCopy is hidden and stored; GetSpringPointCopy later finds these
		// copies by their transform name.
		GameObject springRootObject = NGUITools.FindChild(StageObject, "SpringCopy");
		if (null != springRootObject)
		{
			Transform springCopyRoot = springRootObject.transform;
			int iCount = springCopyRoot.childCount;
			for (int index = 0; index < iCount; ++index)
			{
				Transform springPoint = springCopyRoot.GetChild(index);
				springPoint.gameObject.SetActive(false);
				m_listSpringCopy.Add(springPoint);
			}
		}

		// Only the first entry of type LeaveSpringArea sets the leave height, and the loop stops
		// there.
		GroundRoomEntry[] entries = StageObject.GetComponentsInChildren<GroundRoomEntry>();
		if (null != entries)
		{
			for (int index = 0, iCount = entries.Length; index < iCount; ++index)
			{
				if (null != entries[index] && entries[index].EntryType == EGroundEntryType.LeaveSpringArea)
				{
					m_leaveSprintPointPosY = entries[index].transform.localPosition.y;
					break;
				}
			}
		}

		NewBaseCfg cfg = DataLoader.GetInstance().GetNewBaseCfg();
		// If any config part is missing, the method returns here. Fireworks binding, the spring
		// replay, the action-status replay and the hide-type restore are then all skipped.
		if (cfg == null || cfg.GroundRoomCfg == null || cfg.GroundRoomCfg.FireworksCfg == null || cfg.GroundRoomCfg.ChooseSongCfg == null)
		{
			return;
		}
		GroundRoomCfg groundRoomCfg = cfg.GroundRoomCfg;
		FireworksCfg fireworksCfg = groundRoomCfg.FireworksCfg;

		// 读取选歌跳舞相关的配置
		ChooseSongCfg chooseSongCfg = cfg.GroundRoomCfg.ChooseSongCfg;
		m_minFollowDistance = groundRoomCfg.MinFollowDistance;
		// The integer config values are cast to the dance mode and level enums and given to
		// SelectMuscMgr before InitData(EMusicType.All) runs.
		m_chooseSongDandceMode = (EDanceMode)chooseSongCfg.DanceMovesModel;
		m_chooseSongMusicLv = (EMusicLevel)chooseSongCfg.DanceMovesDifficulty;
		SelectMuscMgr.Instance.MusicMode = m_chooseSongDandceMode;
		SelectMuscMgr.Instance.MusicDifficulty = m_chooseSongMusicLv;
		SelectMuscMgr.Instance.InitData(EMusicType.All);

		//注册火爆烟花王点击事件
		SceneObjectInteractive[] sceneObjs = StageObject.GetComponentsInChildren<global::SceneObjectInteractive>();
		SceneFireworksSetting fireworksSetting = NGUITools.FindChildComponent<global::SceneFireworksSetting>(StageObject, "InteractiveGroup/FireworksPadGroup");
		// A missing fireworks setting also returns early. m_listActEvent then stays empty, so
		// GetInteractiveEvent finds nothing on this stage.
		if (null == fireworksSetting || null == fireworksSetting.effectRootList)
		{
			return;
		}

		// This keeps a reference to the component's list, not a copy; GetFireworksPad reads from
		// it.
		m_fireworksEffectRootList = fireworksSetting.effectRootList;
		if (null != sceneObjs && sceneObjs.Length > 0)
		{
			// Every interactive object is kept, but only fireworks points receive effect-root ids
			// below.
			m_listActEvent = new List<SceneObjectInteractive>(sceneObjs);
			for (int index = 0; index < sceneObjs.Length; ++index)
			{
				SceneObjectInteractive sceneObj = sceneObjs[index];
				List<int> fireworksPointFxRoots = new List<int>();
				if (sceneObj.GetInteractiveType() == EInteractiveType.OnFireworksPoint)
				{
					// posIndex 1 to 6 selects the matching configured list; for example, posIndex
					// 3 uses FireworkActPoint3s. Any other index gets the fresh empty list made
					// above.
					switch (sceneObj.posIndex)
					{
					case 1:
						fireworksPointFxRoots = fireworksCfg.FireworkActPoint1s;
						break;
					case 2:
						fireworksPointFxRoots = fireworksCfg.FireworkActPoint2s;
						break;
					case 3:
						fireworksPointFxRoots = fireworksCfg.FireworkActPoint3s;
						break;
					case 4:
						fireworksPointFxRoots = fireworksCfg.FireworkActPoint4s;
						break;
					case 5:
						fireworksPointFxRoots = fireworksCfg.FireworkActPoint5s;
						break;
					case 6:
						fireworksPointFxRoots = fireworksCfg.FireworkActPoint6s;
						break;
					default:
						break;
					}
					sceneObj.SetEffectRootIdList(fireworksPointFxRoots);
				}
			}
		}

		// A stored spring refresh is sent through Recv_RefreshSpring again now that the spring
		// copies from this stage are indexed.
		if (null != m_InitSpringPoint)
		{
			Recv_RefreshSpring(m_InitSpringPoint);
		}

		for (int index = 0, iCount = m_listRoomPlayer.Count; index < iCount; ++index)
		{
			GroundRoomPlayer player = m_listRoomPlayer[index];
			IxbeLix.RoomMemberInfo playerInfo = player.GetMemberInfo();
			// The replay happens only when the server reports a non-zero action status and the
			// local member still has status 0. A protocol object is built from the member info and
			// passed to the same handler that server messages use.
			if (playerInfo != null && player.GetActionStatus() == 0 && playerInfo.ActionStatus != 0)
			{
				//如果是本地玩家的动作状态那么就不需要上移到地表层
				if (player.IsSelf() == true)
				{
					continue;
				}

				IxbeLix.SCEnterGroundActionStatus protocol = new IxbeLix.SCEnterGroundActionStatus();
				protocol.CharId = player.GetCharId();
				protocol.ObjId = playerInfo.ObjId;
				protocol.ObjParam = playerInfo.ObjParam;
				protocol.ActionStatus = playerInfo.ActionStatus;
				this.Recv_EnterGroundActionStatus(protocol);
			}
		}

		// 刷新性能等级
		m_eHideType = (EHideType)ConfigDB.ReadDataInt(RRM_SAVEDATA.RRM_GroundRoom_HideType);
		ApplyPerformance();
	}


	//取得烟花节点客户端展示
	public GameObject GetFireworksPad(int posId)
	{
		// posId is 1-based: posId 3 reads index 2, and a posId greater than the list count returns
		// null.
		if (null != m_fireworksEffectRootList && posId - 1 < m_fireworksEffectRootList.Count)
		{
			return m_fireworksEffectRootList[posId - 1];
		}
		return null;
	}

	/// <summary>
	/// Returns the first copy whose transform name matches exactly, or null if none does.
	/// </summary>
	private GameObject GetSpringPointCopy(string szName)
	{
		for (int index = 0, iCount = m_listSpringCopy.Count; index < iCount; ++index)
		{
			Transform transform = m_listSpringCopy[index];
			if (null != transform && transform.name == szName)
			{
				return transform.gameObject;
			}
		}
		return null;
	}

	/// <summary>
	/// Returns the first interactive event whose UniqueId matches iUniqueId, or null if none does.
	/// </summary>
	private SceneObjectInteractive GetInteractiveEvent(int iUniqueId, int springParam = 0)
	{
		for (int index = 0, iCount = m_listActEvent.Count; index < iCount; ++index)
		{
			SceneObjectInteractive actEvent = m_listActEvent[index];
			if ((null != actEvent) && (iUniqueId == actEvent.UniqueId))
			{
				return actEvent;
			}
		}

		return null;
	}

	/// <summary>
	/// Linear scan by spring point id; it returns null when no instance has that id.
	/// </summary>
	private SpringPoint GetSpringPointInst(int iId)
	{
		for (int index = 0, iCount = m_listSpringInst.Count; index < iCount; ++index)
		{
			SpringPoint springPoint = m_listSpringInst[index];
			if (springPoint.iId == iId)
			{
				return springPoint;
			}
		}

		return null;
	}

	/// <summary>
	/// Returns the first member with the given character id, or null if nobody in the room has it.
	/// </summary>
	public GroundRoomPlayer GetRoomPlayerInfo(long iCharId)
	{
		for (int index = 0, iCount = m_listRoomPlayer.Count; index < iCount; ++index)
		{
			GroundRoomPlayer playerInfo = m_listRoomPlayer[index];
			if (playerInfo.GetCharId() == iCharId)
			{
				return playerInfo;
			}
		}

		return null;
	}
	//=========================================================================
}
