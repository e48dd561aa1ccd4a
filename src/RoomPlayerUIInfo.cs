/*
 * Binds one room participant's UI object to that participant's data in MatchRoom and keeps its
 * widgets in step. An init method finds the child widgets by path once and caches them. The later
 * setters only touch those cached widgets, and each checks for null first, so a child that is
 * missing from the prefab is skipped without error. InitRoomPlayer or InitRoomObserver must run
 * before any setter. Clear empties the name and title, then detaches and destroys the root object.
 */
using UnityEngine;

public class RoomPlayerUIInfo {
	private long m_iCharId;         //用户CharID
	private GameObject m_ObjectRoot = null;         //UI根节点
	private GameObject m_objTeamGroup1 = null;      //组1对应队伍信息
	private GameObject m_objTeamGroup2 = null;      //组2对应队伍信息
	private GameObject m_TourYesGroup = null;
	private GameObject m_TourNoGroup = null;
	private GameObject m_objLeader = null;	//队长图标

	private GameObject m_DownloadObj = null;
	private UIFilledSprite m_DownloadSpr = null;    //下载条
	private UILabel     m_DownloadLabel = null;     //下载信息
	private UISprite    m_ReadyInfo = null;         //已经就绪信息
	private UISprite    m_WaitingInfo = null;       //等待
	private VipName m_VipName;                      //帮派成员名称称号
	private UIPlayerTitle m_PlayerTitle = null;     //个人信息显示

	//获取用户CharID
	public long GetCharId() { return m_iCharId; }
	//获取用户UI对象
	public GameObject GetUIObject() { return m_ObjectRoot; }
	//设置用户对应队伍
	public void SetTeamId(byte bTeamId) 
    {
        // Only team ids 1 and 2 show a group. Any other value, 0 included, hides both groups.
        switch(bTeamId)
        {
            case 1:
                {
                    if (m_objTeamGroup1) m_objTeamGroup1.SetActive(true);
                    if (m_objTeamGroup2) m_objTeamGroup2.SetActive(false);
                } break;
            case 2:
                {
                    if (m_objTeamGroup1) m_objTeamGroup1.SetActive(false);
                    if (m_objTeamGroup2) m_objTeamGroup2.SetActive(true);
                } break;
            default:
                {
                    if (m_objTeamGroup1) m_objTeamGroup1.SetActive(false);
                    if (m_objTeamGroup2) m_objTeamGroup2.SetActive(false);
                } break;
        }
	}
		
	//初始化玩家
	public void InitRoomPlayer(long iCharId, GameObject PlayerUIObj)
    {
        // A null root returns before anything is assigned, so the earlier char id and cached
        // widgets stay as they were.
        if (null == PlayerUIObj) return;
        m_iCharId = iCharId;
        m_ObjectRoot = PlayerUIObj;
        m_objLeader = NGUITools.FindChild(m_ObjectRoot, "LeaderIcon");
        m_objTeamGroup1 = NGUITools.FindChild(m_ObjectRoot, "Team1");
        m_objTeamGroup2 = NGUITools.FindChild(m_ObjectRoot, "Team2");
        m_TourYesGroup = NGUITools.FindChild(m_ObjectRoot, "TourYes");
        m_TourNoGroup = NGUITools.FindChild(m_ObjectRoot, "TourNo");
        m_DownloadObj = NGUITools.FindChild(m_ObjectRoot, "Download");
        // Paths are relative to the root object. A child that is not found leaves its field null,
        // and the setters then do nothing for it.
        m_DownloadSpr = NGUITools.FindChildComponent<UIFilledSprite>(m_ObjectRoot, "Download/Sprite");
        m_DownloadLabel = NGUITools.FindChildComponent<UILabel>(m_ObjectRoot, "Download/Label");
        m_ReadyInfo = NGUITools.FindChildComponent<UISprite>(m_ObjectRoot, "ReadyInfo");
        m_WaitingInfo = NGUITools.FindChildComponent<UISprite>(m_ObjectRoot, "Waiting");
        m_VipName = NGUITools.FindChildComponent<VipName>(m_ObjectRoot, "Player/VipName");
        m_PlayerTitle = NGUITools.FindChildComponent<UIPlayerTitle>(m_ObjectRoot, "Player");
        // Leader state is read from the room only at init. Later leader changes must be pushed
        // through SetShowLeader.
        SetShowLeader(MatchRoom.Instance.IsLeader(iCharId));
        int iVipDecalID = 0;

        RoomPlayerInfo playerInfo = MatchRoom.Instance.GetRoomPlayerInfoFromId(iCharId);
        // With no room record for this id, the ready status and tour markers keep the prefab's
        // initial state.
        if (playerInfo != null)
        {
            SetReadyInfoStatus(playerInfo.GetStatus());
            // Assist markers are requested only when the local player is not the leader.
            // SetShowTourAssit checks this again itself.
            SetShowTourAssit(playerInfo.IsTourAssist() && !MatchRoom.Instance.IsSelfLeader());
        }

        if (playerInfo != null && null != playerInfo.Player)
        {
            if (null != m_VipName)
            {
                // The player's name-color decal id is looked up from their membership and handed
                // to VipName.
                iVipDecalID = DiamondMemberMgr.Instance.GetVipDecalId(playerInfo.Player, IxbeLix.FashionSubType.NAME_COLOR);
                m_VipName.Reset(iVipDecalID);
            }
            if (null != m_PlayerTitle)
            {
                m_PlayerTitle.ResetInfo(playerInfo.Player.PlayerName,
                    playerInfo.Player.PlayerSex,
                    playerInfo.Player.VipLvl,
                    playerInfo.Player.TagID,
                    playerInfo.Player.GuildName);
            }
        }
    }
	//初始化观众
	public void InitRoomObserver(long iCharId, GameObject PlayerUIObj)
    {
        if (null == PlayerUIObj) return;
        m_iCharId = iCharId;
        m_ObjectRoot = PlayerUIObj;
        // Observer init caches only the download bar, name and title. On a fresh instance the
        // label, leader, team and tour fields stay null, so their setters do nothing for
        // observers.
        m_DownloadObj = NGUITools.FindChild(m_ObjectRoot, "Download");
        m_DownloadSpr = NGUITools.FindChildComponent<UIFilledSprite>(m_ObjectRoot, "Download/Sprite");
        m_VipName = NGUITools.FindChildComponent<VipName>(m_ObjectRoot, "Player/VipName");
        m_PlayerTitle = NGUITools.FindChildComponent<UIPlayerTitle>(m_ObjectRoot, "Player");
        // Looks up the id among both room players and observers.
        DancePlayer pPlayer = MatchRoom.Instance.GetPlayerFromRoomOrObserver(iCharId);
        if (null == pPlayer) return;
        if (null != m_VipName)
        {
            int iVipDecalID = DiamondMemberMgr.Instance.GetVipDecalId(pPlayer, IxbeLix.FashionSubType.NAME_COLOR);
            m_VipName.Reset(iVipDecalID);
        }

        if (null != m_PlayerTitle)
        {
            m_PlayerTitle.ResetInfo(pPlayer.PlayerName,
                pPlayer.PlayerSex,
                pPlayer.VipLvl,
                pPlayer.TagID,
                pPlayer.GuildName);
        }
    }
	
    //清理对象
	public void Clear()
    {
        if (null != m_VipName) m_VipName.Reset(0);
        if (null != m_PlayerTitle) m_PlayerTitle.ResetInfo(string.Empty, 0, 0,0, string.Empty);
        if (null != m_ObjectRoot) { 
            // Detaching first removes the object from its parent's children at once. Destroy only
            // takes effect at the end of the frame, so without this the parent would still list
            // the child during the current frame.
            m_ObjectRoot.transform.parent = null;
		    GameObject.Destroy(m_ObjectRoot); 
        }
	}

	//设置下载进度
	public void UpdateDownloadProgress(float fVal)
    {
        // Both the bar and the text need the download root to be active. Progress sent while it is
        // hidden is dropped, not stored for later.
        if (null != m_DownloadSpr && null != m_DownloadObj && m_DownloadObj.activeSelf)
        {
            // fVal is written as given, without clamping.
            m_DownloadSpr.fillAmount = fVal;
        }
        if (null != m_DownloadLabel && null != m_DownloadObj && m_DownloadObj.activeSelf)
        {
            // A 0..1 fraction becomes a whole percent. For example, 0.456 gives 45.6, which rounds
            // to 46 and shows "46%".
            int iCount = (int)Mathf.Round(fVal * 100);
            m_DownloadLabel.text = iCount.ToString() + "%";
        }
	}
	//只是下载界面显示
	public void SetDownloadVisible(bool bVisible)  { if (null != m_DownloadObj) m_DownloadObj.SetActive(bVisible); }
    public void SetShowLeader(bool bShow) { if (null != m_objLeader) m_objLeader.SetActive(bShow); }
    public void SetShowTourAssit(bool bAssist)
    {
        // Outside tour raid rooms, or when the local player leads, both markers are hidden
        // whatever bAssist is.
        bool bIsTeamRoom = MatchRoom.Instance.IsTourRaidRoom();
        if(!bIsTeamRoom || MatchRoom.Instance.IsSelfLeader())
        {
            if (null != m_TourYesGroup) m_TourYesGroup.SetActive(false);
            if (null != m_TourNoGroup) m_TourNoGroup.SetActive(false);
            return;
        }
        // Otherwise exactly one marker is visible: the yes group when assisting, the no group when
        // not.
        if (null != m_TourYesGroup) m_TourYesGroup.SetActive(bAssist? true: false);
        if (null != m_TourNoGroup) m_TourNoGroup.SetActive(bAssist ? false : true);
    }
	//个人玩家信息设置
	public void SetReadyInfoStatus(RoomPlayerInfo.ERoomPlayerStatus InfoStatus)
    {
        switch (InfoStatus)
        {
            case RoomPlayerInfo.ERoomPlayerStatus.Download:
                break;
            case RoomPlayerInfo.ERoomPlayerStatus.Waiting:
                break;
            case RoomPlayerInfo.ERoomPlayerStatus.ReadyOK:
                break;
            case RoomPlayerInfo.ERoomPlayerStatus.Dancing:
                break;
            case RoomPlayerInfo.ERoomPlayerStatus.Max:
                break;
        }
	}
}
