/*
 * Keeps the room's observer list and its seated players in step with server messages.
 * m_listObserverPlayer holds observers, and sitting down moves an entry into the seated list while
 * keeping its loaded model. Ready status, wardrobe operations and badge changes are applied to
 * whichever list holds the character, and the leader can swap a seated member with an observer or
 * change a member's team. Floor markers show occupied seats, with a separate marker for the
 * leader's seat. Every change is announced through EventMgr so the UI can rebuild from these
 * lists.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using UnityEngine;
using Thrift;
using Thrift.Transport;
using Thrift.Protocol;
using IxbeLix;

/// <summary>
/// 活动房间数据
/// </summary>
public partial class MatchRoom
{
    /// <summary>
    /// 角色入座
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void RecvSitDown(TBase _msg)
    {
        SCSitDownMsg SitDownMsg = (SCSitDownMsg)_msg;
        DancePlayer player;

        // This runs before any lookup, so it happens even when the character id matches no known
        // player.
        WeddingProcessLogic.Instance.DealCanPlayLoversEffect();

        // The seated list is checked first: a hit means the character is already in the room and
        // is changing seats.
        RoomPlayerInfo pInfo = GetRoomPlayerInfoFromId(SitDownMsg.CharId);

        if (pInfo != null)
        {
            //座位转移通知 此时正在房间内
            if (null != pInfo.MemInfo)
            {
                // The seat id is written before PlacePlayer is handed this same info object.
                pInfo.MemInfo.SeatId = SitDownMsg.SeatId;
            }
            // While dancing, only the seat id changes; the model stays where it is.
            if (!IsDancing)        //跳舞状态下不放置角色
            {
                PlacePlayer(pInfo);
            }
            // Music info is refreshed only when the local character is the one who moved.
            if (IsSelf(SitDownMsg.CharId))
            {
                UpdateMusicInfo(true);
            }
        }
        else
        {
            // Otherwise an observer is taking a seat; a character found in neither list is ignored
            // and no events fire.
            pInfo = GetObserverPlayerInfo(SitDownMsg.CharId);
            if (pInfo == null || pInfo.MemInfo == null)
            {
                return;
            }
            // The observer's existing model is passed to AddRoomPlayer, so the seated entry reuses
            // it instead of loading a new one.
            player = pInfo.Player;
            pInfo.MemInfo.SeatId = SitDownMsg.SeatId;
            AddRoomPlayer(pInfo.MemInfo, player);
            // A wardrobe change that began while the player was an observer gets its effect
            // cleared and shown again after the move, and the bone update follows.
            if (pInfo.MemInfo.IsChangingAvatar && player != null)
            {
                player.ClearWardrobeOperEffect();
                player.ShowWardrobeOperEffect();
                player.UpdateBone();
            }
            // Passing false keeps the model, which the seated entry now owns; the removal also
            // fires the observer count and delete events.
            RemoveObserver(SitDownMsg.CharId, false);

            if (IsSelf(SitDownMsg.CharId))
            {
                UpdateMusicInfo(true);
            }
        }
        
        // These events fire for both the seat-change and observer-to-seat paths.
        EventMgr.Instance.FireEvent(EEventType.MatchRoom_UpdateLeaderRight, IsSelfLeader());
        EventMgr.Instance.FireEvent(EEventType.MatchRoom_ShowTeamIcon);
        EventMgr.Instance.FireEvent(EEventType.MatchRoom_RefreshOperateMenu, SitDownMsg.CharId);
    }

    #region  房间准备状态

    /// <summary>
    /// 发送准备指令
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SendCSSetRoomReadyStatus(bool bIsReady)
    {
        // No local state changes here; the ready button is updated only when the server broadcast
        // reaches RecvSCUpdateRoomReadyStatus.
        CSSetRoomReadyStatus readyMsg = new CSSetRoomReadyStatus();
        readyMsg.IsReady              = bIsReady;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(readyMsg);
    }

    /// <summary>
    /// 接受到服务端广播的准备指令
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void RecvSCUpdateRoomReadyStatus(TBase _msg)
    {
        SCUpdateRoomReadyStatus readyMsg = (SCUpdateRoomReadyStatus)_msg;
        if (readyMsg == null)
            return;
        RoomPlayerInfo playerInfo = GetRoomPlayerInfoFromId(readyMsg.MemberCharId);
        // Only seated players with a loaded model and member info get their ready button set; the
        // leader-rights event fires in every case.
        if (playerInfo != null && playerInfo.Player != null)
        {
            if(playerInfo.MemInfo != null)
                playerInfo.SetReadyBtn(readyMsg.IsReady);
        }
        EventMgr.Instance.FireEvent(EEventType.MatchRoom_UpdateLeaderRight, IsSelfLeader());
    }

    #endregion

    /// <summary>
    /// 安装所选用户
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void InstallOfById()
    {
        // Only the leader may pick a seated member; the observer list then opens for that member,
        // and the chosen observer is handled by SendInstallOfMsg.
        if (IsSelfLeader() == false)
        {
            return;
        }

        long currentSelectCharId = GetCurrentSelectCharId();
        RoomPlayerInfo pInfo = GetRoomPlayerInfoFromId(currentSelectCharId);

        if (pInfo == null || pInfo.MemInfo == null)
            return;
        GUIObserverList.OpenUI(pInfo.MemInfo);
    }

    /// <summary>
    /// 发送安装消息
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SendInstallOfMsg(RoomMemberInfo info)
    {
        // GUIObserverList.InstallMember is the seated side of the swap and info is the observer;
        // if either is missing or both are the same character, nothing is sent.
        if(GUIObserverList.InstallMember== null)
        { 
            return;
        }
       if(info == null)
        {
            return;
        }
      if(info.PlayerBaseInfo.CharId == GUIObserverList.InstallMember.PlayerBaseInfo.CharId)
        {
            return;
        }
        // The request names the dancer and the watcher. The local lists are left unchanged and the
        // observer list window is closed right after sending.
        CSExchangePosMsg Exchange = new CSExchangePosMsg();
        Exchange.DanceCharId = GUIObserverList.InstallMember.PlayerBaseInfo.CharId;
        Exchange.WatchCharId = info.PlayerBaseInfo.CharId;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(Exchange);
        DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.OberverList);
    }

    /// <summary>
    /// Linear search of the observer list that returns the first entry with a matching character
    /// id, or null.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public RoomPlayerInfo GetObserverPlayerInfo(long iCharId)
    {
        for (int i = 0, iCount = m_listObserverPlayer.Count; i < iCount; i++)
        {
            RoomPlayerInfo pInfo = m_listObserverPlayer[i];
            if (pInfo.GetCharId() == iCharId)
            {
                return pInfo;
            }
        }
        return null;
    }

    /// <summary>
    /// 通过Id获取用户房间信息
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public RoomMemberInfo GetObserverInfo(long iCharId)
    {
        RoomPlayerInfo pInfo = GetObserverPlayerInfo(iCharId);
        if (pInfo != null)
        {
            return pInfo.MemInfo;
        }
        return null;
    }

    /// <summary>
    /// Returns an empty string, never null, when the observer or its base info is missing.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public string GetObserverPlayerName(long iCharId)
    {
        RoomMemberInfo mInfo = GetObserverInfo(iCharId);
        if (mInfo != null)
        {
            if (null != mInfo.PlayerBaseInfo)
            {
                return mInfo.PlayerBaseInfo.Name;
            }
        }
        return string.Empty;
    }

    /// <summary>
    /// 移除舞台观察者
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void RemoveObserver(long iCharId, bool bDeletePlayer)
    {
        // Only the first match is removed, and Clear runs on it before it leaves the list. Both
        // events fire even if no observer matched.
        for (int i = 0; i < m_listObserverPlayer.Count; i++)
        {
            RoomPlayerInfo pInfo = m_listObserverPlayer[i];
            if (pInfo.GetCharId() == iCharId)
            {
                pInfo.Clear(bDeletePlayer);
                m_listObserverPlayer.RemoveAt(i);
                break;
            }
        }
        EventMgr.Instance.FireEvent(EEventType.MatchRoom_UpdateObserverCount);
        EventMgr.Instance.FireEvent(EEventType.MatchRoom_DeleteRoomObserver, iCharId);
    }

    /// <summary>
    /// 添加房间用户
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private RoomPlayerInfo AddObserverPlayer(RoomMemberInfo pInfo, DancePlayer pExistsPlayer = null)
    {
        // A null member or base info returns null. A duplicate character id is logged and the
        // existing entry is returned without firing any events.
        if (pInfo != null && pInfo.PlayerBaseInfo != null)
        {
            RoomPlayerInfo pPlayerInfo = GetObserverPlayerInfo(pInfo.PlayerBaseInfo.CharId);
            if (pPlayerInfo != null)
            {
                ClientLog.Instance.LogErrorEx("==>ClientRoom AddObserverPlayer, Player Already In List, CharId : " + pInfo.PlayerBaseInfo.CharId);
            }
            else
            {
                pPlayerInfo = new RoomPlayerInfo();
                pPlayerInfo.MemInfo = pInfo;
                m_listObserverPlayer.Add(pPlayerInfo);
                // A model handed in by the caller is reused. Otherwise one is created only in an
                // invite room that is not dancing, so Player can stay null.
                if (pExistsPlayer != null)
                {
                    pPlayerInfo.Player = pExistsPlayer;
                }
                else if (InInviteRoomNotDancing)      // 邀请房间非跳舞状态， 预加载玩家模型
                {
                    pPlayerInfo.CreatePlayer();
                }

                if (null != pPlayerInfo.Player)
                {
                    // The ride and wing display type comes from the MatchRoom UI setting with
                    // argument 1.
                    pPlayerInfo.Player.SetShowRideWingType(DataLoader.GetInstance().GetShowRideWingType(GUIDefines.UI_ASSET_ID.MatchRoom, 1));
                }

                // Outside an invite room that is not dancing, the observer is not placed; the DJ
                // desk part is taken off its model instead.
                if (InInviteRoomNotDancing)
                {
                    PlaceObserverPlayer(pPlayerInfo);
                }
                else
                {
                    m_PlayerControl.TakeOffAvatar(pPlayerInfo.Player, EAvatarParts.DJ_Desk);          // 预加载的玩家取下DJ装备
                }

                EventMgr.Instance.FireEvent(EEventType.MatchRoom_UpdateObserverCount);
                EventMgr.Instance.FireEvent(EEventType.MatchRoom_AddRoomObserver, pInfo.PlayerBaseInfo.CharId);
            }
            return pPlayerInfo;
        }
        return null;
    }

    /// <summary>
    /// 获取观察者数量
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public int GetObserverCount()
    {
        return m_listObserverPlayer.Count;
    }

    /// <summary>
    /// 通过下标位置获取房间信息
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public RoomMemberInfo GetObserverInfoByIndex(int iIndex)
    {
        // Indexes outside 0..Count-1 return null instead of throwing.
        if (iIndex >= 0 && iIndex < m_listObserverPlayer.Count)
        {
            return m_listObserverPlayer[iIndex].MemInfo;
        }
        return null;
    }

    /// <summary>
    /// Comparison for sorting observers. The controlled character always comes first, then tour
    /// assistants before others, then the earlier TalkTime. Anything else compares as equal.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static int SortObserver(RoomMemberInfo item1, RoomMemberInfo item2)
    {
        if (item1.PlayerBaseInfo.CharId == PlayerControl.GetInstance().GetControlPlayerCharId())
        {
            return -1;
        }
        if (item2.PlayerBaseInfo.CharId == PlayerControl.GetInstance().GetControlPlayerCharId())
        {
            return 1;
        }

        // Each item is 1 for a tour assistant and 0 otherwise; the same variables are reused below
        // for the time values.
        long item1Id = item1.PlayerInRoomInfo.IsTourAssist ? 1 : 0;
        long item2Id = item2.PlayerInRoomInfo.IsTourAssist ? 1 : 0;
        if (item1Id != item2Id)
        {
            // For example, item1 at 0 and item2 at 1 returns 1, which puts the assistant item2
            // first.
            if (item1Id == 0)
            {
                return 1;
            }
            if (item2Id == 0)
            {
                return -1;
            }
        }
        else
        {
            // When the assist flags match, the talk times decide: values of 100 and 200 return -1,
            // so item1 sorts first.
            item1Id = DateTimeExtend.GetDateTimeValue(item1.TalkTime);
            item2Id = DateTimeExtend.GetDateTimeValue(item2.TalkTime);
            if (item1Id != item2Id)
            {
                if (item1Id < item2Id)
                {
                    return -1;
                }
                if (item1Id>item2Id)
                {
                    return 1;
                }
            }
        }       
        return 0;
    }

    /// <summary>
    /// 是否可以被观察
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool IsExcludeObserver(long id)
    {
        // Returns true, meaning the character is excluded from observing, when it is seated or is
        // the local character.
        RoomPlayerInfo player = GetRoomPlayerInfoFromId(id);
        if(player != null)
        {
            return true;
        }
        
        if(IsSelf(id))
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// 切换队伍
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ChangeTeamById()
    {
        // The request goes out only if the local character leads, the selected character is
        // seated, and the mode is not traditional lovers mode.
        if (IsSelfLeader() == false)
        {
            return;
        }

        long currentSelectCharId = GetCurrentSelectCharId();
        RoomPlayerInfo pInfo = GetRoomPlayerInfoFromId(currentSelectCharId);

        if (pInfo == null)
        {
            return;
        }
        if (MusicDanceMain.IsTraditionalLoversMode(m_eDanceMode))
        {
            return;
        }
        
        TeamMgr.Instace.Send_ChangeTeam(currentSelectCharId);
    }

    /// <summary>
    /// 初始化UI界面玩家列表
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void InitUIPlayerList()
    {
        // Replays add events for every seated player and then every observer, so a freshly opened
        // UI can build its lists from the current state.
        for (int i = 0, iCount = m_listRoomPlayerInfo.Count; i < iCount; i++)
        {
            EventMgr.Instance.FireEvent(EEventType.MatchRoom_AddRoomPlayer, m_listRoomPlayerInfo[i].GetCharId());
        }
        for (int i = 0, iCount = m_listObserverPlayer.Count; i < iCount; i++)
        {
            EventMgr.Instance.FireEvent(EEventType.MatchRoom_AddRoomObserver, m_listObserverPlayer[i].GetCharId());
        }
    }

    /// <summary>
    /// 更新辅助导游UI显示
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void UpdateTourAssistStatus(long iCharId, bool bAssist)
    {
        // The MatchRoom UI is updated even when the character is not seated, as long as that UI is
        // open.
        RoomPlayerInfo playerInfo = GetRoomPlayerInfoFromId(iCharId);

        if (playerInfo != null)
        {
            playerInfo.SetTourAssist(bAssist);
        }

        GUIMatchRoom pMatchUI = DynamicUI.GetInstance().MatchRoomUI;
        if (pMatchUI != null)
        {
            pMatchUI.UpdateTourAssistUI(iCharId, bAssist);
        }
    }

    /// <summary>
    /// 处理服务端返回更新模型操作消息
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void RecvWardrobeOperInRoom(TBase _BaseMsg)
    {
        // In a ground room the whole message is forwarded there and no MatchRoom state is touched.
        if (GroundRoom.GetInstance().IsInGroundRoom() == true)
        {
            GroundRoom.GetInstance().Recv_WardrobeOperInRoomMsg(_BaseMsg);

            return;
        }

        SCWardrobeOperInRoomMsg wardrobeOperRet = (SCWardrobeOperInRoomMsg)_BaseMsg;

        // The local character's own wardrobe broadcasts are ignored.
        if (IsSelf(wardrobeOperRet.OperCharId) == true)
        {
            return;
        }

        DancePlayer pDance = GetPlayerFromRoomOrObserver(wardrobeOperRet.OperCharId);
        if (null == pDance)
            return;

        // The observer list is checked before the seated list.
        RoomPlayerInfo playerInfo = GetObserverPlayerInfo(wardrobeOperRet.OperCharId);
        if (playerInfo == null)
        {
            playerInfo = GetRoomPlayerInfoFromId(wardrobeOperRet.OperCharId);
        }

        // Status 0 ends the wardrobe operation and resets ActionStatus. Any other value marks the
        // avatar as changing, which RecvSitDown reads to show the effect again after a seat
        // change.
        if (wardrobeOperRet.Status == 0)  //结束衣橱操作状态
        {
            playerInfo.MemInfo.ActionStatus     = 0;
            playerInfo.MemInfo.IsChangingAvatar = false;
        }
        else
        {
            playerInfo.MemInfo.IsChangingAvatar = true;
        }

        // The visible effect is switched only in an invite room that is not dancing; otherwise
        // only the flags change.
        if (Instance.InInviteRoomNotDancing)
        {
            if (0 != wardrobeOperRet.Status)
                pDance.ShowWardrobeOperEffect();
            else
                pDance.ClearWardrobeOperEffect();
        }
    }

    /// <summary>
    /// 发送操作状态，在操作衣橱时使用
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SendWardrobeOperMsg(int bStatus)
    {
        // The status goes out as a byte. Receivers treat 0 as the end of the operation and any
        // other value as still in progress.
        CSWardrobeOperInRoomMsg wardrobeOperMsg = new CSWardrobeOperInRoomMsg();
        wardrobeOperMsg.Status = (byte)bStatus;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(wardrobeOperMsg);
    }

    /// <summary>
    /// 检测是否显示位置特效
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void CheckShowPosEffect()
    {
        // Markers are shown only in the room's free state and are hidden during a wedding parade.
        if (!IsInRoomFreeState())
        {
            return;
        }

        //当处于婚礼游行状态时，不显示位置特效
        if (IsWeddingRoom() && WeddingProcessLogic.Instance.bStart == true)
        {
            return;
        }

        // Effects are created once and reused. If creation found no stage points, it is tried
        // again on the next call.
        if (m_listPlayerPosEffect.Count < 1)
        {
            CreatePlayerPosEffect();
        }

        // Seats 0 to 3 are matched with effect index i. An occupied non-leader seat shows the
        // normal marker, the leader's seat shows the leader marker, and an empty seat shows
        // neither.
        for (int i = 0; i < 4; i++)
        {
            DancePlayer player = GetRoomPlayerFromSeatId(i);
            bool isPlayerLeader = (player != null && IsLeader(player.CharId));

            if (i < m_listPlayerPosEffect.Count)
            {
                EffectTools.Instance.ShowEffect(m_listPlayerPosEffect[i], (player != null && !isPlayerLeader));
            }
            if (i < m_listPlayerPosEffectLeader.Count)
            {
                EffectTools.Instance.ShowEffect(m_listPlayerPosEffectLeader[i], (player == null ? false : isPlayerLeader));
            }
        }
    }

    /// <summary>
    /// 创建位置特效
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void CreatePlayerPosEffect()
    {
        GameObject pRoot = StageMgr.Instance.StagePointObject;
        if (pRoot == null)
            return;

        ClientDataLoader pDataLoader = GlobalScriptInstanceMgr.Instance._DataLoader;
        EStageType eStageType = EStageType.InviteRoom;
        // Both room types use four rows; a wedding room changes only the stage type used to look
        // up point names.
        int iMaxRow = 4;
        if (MatchRoom.Instance.IsWeddingRoom())
        {
            eStageType = EStageType.WeddingWait;
            iMaxRow = 4;
        }

        // A row with no point name or no matching child transform is skipped. Each found point
        // gets both a normal and a leader effect.
        for (int iRow = 1; iRow <= iMaxRow; iRow++)
        {
            string sPointName = pDataLoader.GetStagePointName(eStageType, EGameModel.EGameModel_None, EPointType.EPointType_None, iMaxRow, iRow);
            if (string.IsNullOrEmpty(sPointName))
            {
                continue;
            }
            Transform tPointTM = GlobalFunction.FindChild(sPointName, pRoot.transform);
            if (null == tPointTM)
            {
                continue;
            }
            int iEffectIndex = EffectTools.Instance.AutoPlayAndDel(EFFECT_ID.ROOM_PLAYER_POS, new EffLoadParam(1000000f, false, tPointTM, Vector3.one, Vector3.zero, true));
            // An effect index of 0 is not stored.
            if (iEffectIndex != 0)
            {
                m_listPlayerPosEffect.Add(iEffectIndex);
            }

            iEffectIndex = EffectTools.Instance.AutoPlayAndDel(EFFECT_ID.ROOM_PLAYER_POS_LEADER, new EffLoadParam(1000000f, false, tPointTM, Vector3.one, Vector3.zero, true));
            if (iEffectIndex != 0)
            {
                m_listPlayerPosEffectLeader.Add(iEffectIndex);
            }
        }
    }

    /// <summary>
    /// 隐藏特效
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void DeletePlayerPosEffect()
    {
        // Both lists are deleted and emptied, so the next CheckShowPosEffect creates the effects
        // again.
        for (int i = 0; i < m_listPlayerPosEffect.Count; i++)
        {
            EffectTools.Instance.Delete(m_listPlayerPosEffect[i]);
        }
        m_listPlayerPosEffect.Clear();

        for (int i = 0; i < m_listPlayerPosEffectLeader.Count; i++)
        {
            EffectTools.Instance.Delete(m_listPlayerPosEffectLeader[i]);
        }
        m_listPlayerPosEffectLeader.Clear();
    }

    /// <summary>
    /// 处理爵位更新广播消息
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Rec_SCBroadcastBadgeUpdateInfo(TBase _msg)
    {
        SCBroadcastBadgeUpdateInfo badgeMsg = (SCBroadcastBadgeUpdateInfo)_msg;

        // The seated list is checked before observers; a character found in neither is ignored.
        DancePlayer player = GetRoomPlayerFromId(badgeMsg.CharId);

        if (player == null)
        {
            player = GetObserverPlayerFromCharId(badgeMsg.CharId);
        }

        if (player != null)
        {
            BadgeInfo info = new BadgeInfo();
            info.BadgeId = badgeMsg.BadgeId;
            info.Position = badgeMsg.Position;
            BadgeMgr.GetInstance().ChangeThePlayerBadge(player, info);
        }
    }

    /// <summary>
    /// 获取婚礼等待界面的播放音乐
    /// </summary>
    /// <returns></returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public int getWeddingWaitingMusic()
    {
        // Returns 0 when the base config, the marriage config or the music config is missing.
        NewBaseCfg nbInfo = DataLoader.GetInstance().GetNewBaseCfg();
        if (nbInfo == null) return 0;
        if (nbInfo.MarryCfg == null) return 0;
        MarryMusicCfg mmCfg = nbInfo.MarryCfg.MarryMusicCfg;
        if(mmCfg == null) return 0;
        return mmCfg.MarryWaitMusicID;
    }
}
