/*
 * Keeps the match room's seated-player list and its observer list, and answers lookups into them,
 * mostly by linear scans that give null, -1 or a default status when nothing matches. Join and
 * add-member messages fill both lists: a member with a negative SeatId becomes an observer, and
 * any other member goes through AddRoomPlayer into m_listRoomPlayerInfo. RecvJoinRoomMsg resets
 * everything with ClearRoom unless the same room is joined again during a dance or countdown. It
 * then replaces missing or unknown scene ids with configured defaults before it stores the room
 * settings and adds the members. The camera and name-board helpers read the same list, with
 * m_FirstPlayerCharId and m_bShowingTourNPC deciding who stands in front.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using UnityEngine;

public partial class MatchRoom
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public RoomPlayerInfo GetSelfInfo()
    {
        // Resolves the local player through the control player's char id, so it returns null while
        // the local player is only an observer or has not been added yet.
        return GetRoomPlayerInfoFromId(m_PlayerControl.GetControlPlayerCharId());
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public RoomPlayerInfo GetLeaderInfo()
    {
        // ClearRoom sets LeaderID to 0, so between a clear and the next join message this finds no
        // leader unless some entry has char id 0.
        return GetRoomPlayerInfoFromId(LeaderID);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public RoomPlayerInfo GetRoomPlayerInfoByIndex(int iIndex)
    {
        // Index 0 is the front of the list, whose order RepositionPlayerList can change; an index
        // at or beyond Count gives null.
        if (iIndex < m_listRoomPlayerInfo.Count)
        {
            return m_listRoomPlayerInfo[iIndex];
        }

        return null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public RoomPlayerInfo GetRoomPlayerInfoFromId(long iCharId)
    {
        //因为服务器传过来的玩家列表是排过序的，而且比较短，对listRoomPlayer直接遍历不会
        //增加太大的性能消耗，但更安全，所以不使用字典。
        //考虑到部分情况的需要，玩家信息对象直接返回，使用的主体进行进一步的访问。
        for (int i = 0, icount = m_listRoomPlayerInfo.Count; i < icount; i++)
        {
            RoomPlayerInfo playerInfo = m_listRoomPlayerInfo[i];
            // The first match wins. AddRoomPlayer returns an existing entry instead of adding a
            // second one with the same char id, so at most one seated match is expected.
            if (playerInfo.GetCharId() == iCharId)
            {
                return playerInfo;
            }
        }

        return null;
    }


    [MethodImpl(MethodImplOptions.NoInlining)]
    public DancePlayer GetRoomPlayerFromId(long iCharId)
    {
        RoomPlayerInfo playerInfo = GetRoomPlayerInfoFromId(iCharId);

        if (playerInfo != null)
        {
            // Player can itself be null, because AddRoomPlayer checks for that case, so a null
            // result means either an unknown id or an entry without a player object.
            return playerInfo.Player;
        }

        return null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public DancePlayer GetRoomPlayerByIndex(int iIndex)
    {
        // Uses the same bounds rule as GetRoomPlayerInfoByIndex: an index at or beyond Count gives
        // null.
        RoomPlayerInfo playerInfo = GetRoomPlayerInfoByIndex(iIndex);

        if (playerInfo != null)
        {
            return playerInfo.Player;
        }

        return null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public DancePlayer GetRoomPlayerByName(string szName)
    {
        // A null or empty name returns null without scanning, so an entry with an empty name can
        // never be matched.
        if (!string.IsNullOrEmpty(szName))
        {
            for (int i = 0, icount = m_listRoomPlayerInfo.Count; i < icount; i++)
            {
                RoomPlayerInfo playerInfo = m_listRoomPlayerInfo[i];
                // Exact string equality is used; when two entries share a name, only the earlier
                // one can be reached.
                if (playerInfo.GetName() == szName)
                {
                    return playerInfo.Player;
                }
            }
        }

        return null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public DancePlayer GetRoomPlayerByCharId(long CharId)
    {
        // Gives the same result as GetRoomPlayerFromId: the Player of the first seated entry with
        // this char id. Observers are not searched.
        for (int i = 0, iCount = m_listRoomPlayerInfo.Count; i < iCount; i++)
        {
            if (m_listRoomPlayerInfo[i].GetCharId() == CharId)
                return m_listRoomPlayerInfo[i].Player;
        }
        return null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public List<RoomPlayerInfo> GetAllRoomPlyaer()
    {
        // Returns the live list, not a copy, so a caller's changes alter the room itself, and
        // ClearRoom or RepositionPlayerList change what the caller sees.
        return m_listRoomPlayerInfo;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public DancePlayer GetRoomPlayerFromSeatId(int iSeatId)
    {
        //因为服务器传过来的玩家列表是排过序的，而且比较短，对listRoomPlayer直接遍历不会
        //增加太大的性能消耗，但更安全，所以不使用字典。
        //考虑到部分情况的需要，玩家信息对象直接返回，使用的主体进行进一步的访问。
        for (int i = 0, icount = m_listRoomPlayerInfo.Count; i < icount; i++)
        {
            RoomPlayerInfo playerInfo = m_listRoomPlayerInfo[i];
            // Members that joined with a negative SeatId live in m_listObserverPlayer and are not
            // scanned here.
            if (playerInfo.GetSeatId() == iSeatId)
            {
                return playerInfo.Player;
            }
        }
        return null;
    }


    /// <summary>
    /// 通过观众位置获得观众玩家（观战坛）
    /// </summary>
    /// <param name="iPosId"></param>
    /// <returns></returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public DancePlayer GetObserverPlayerFromPosId(int iPosId)
    {
        for (int i = 0, iCount = m_listObserverPlayer.Count; i < iCount; i++)
        {
            RoomPlayerInfo playerInfo = m_listObserverPlayer[i];
            // Searches observers only, by their observer position; seated players are never
            // matched by this lookup.
            if (playerInfo.GetObserverPos() == iPosId)
            {
                return playerInfo.Player;
            }
        }
        return null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public DancePlayer GetObserverPlayerFromCharId(long CharId)
    {
        for (int i = 0, iCount = m_listObserverPlayer.Count; i < iCount; i++)
        {
            RoomPlayerInfo playerInfo = m_listObserverPlayer[i];
            // Searches observers only. GetPlayerFromRoomOrObserver tries the seated list first and
            // then this kind of lookup.
            if (playerInfo.GetCharId() == CharId)
            {
                return playerInfo.Player;
            }
        }
        return null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public RoomPlayerInfo.ERoomPlayerStatus GetRoomPlayerStatusFromId(long iCharId)
    {
        RoomPlayerInfo playerInfo = GetRoomPlayerInfoFromId(iCharId);
        if (playerInfo != null)
        {
            return playerInfo.GetStatus();
        }

        // An unknown id, which includes every observer, reads as Waiting, so this value cannot
        // tell an absent player from a waiting one.
        return RoomPlayerInfo.ERoomPlayerStatus.Waiting;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public IxbeLix.RoomMemberInfo GetMemberInfoFromRoomOrObserver(long iCharId)
    {
        RoomPlayerInfo playerInfo = GetRoomPlayerInfoFromId(iCharId);

        if (playerInfo != null)
        {
            // A seated entry answers from its stored member info.
            return playerInfo.MemInfo;
        }

        // Otherwise the answer comes from GetObserverInfo, including the case where the id is in
        // neither list.
        return GetObserverInfo(iCharId);

    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public DancePlayer GetPlayerFromRoomOrObserver(long iCharId)
    {
        RoomPlayerInfo playerInfo = GetPlayerInfoFromRoomOrObserver(iCharId);

        if (playerInfo != null)
        {
            return playerInfo.Player;
        }

        return null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public RoomPlayerInfo GetPlayerInfoFromRoomOrObserver(long iCharId)
    {
        RoomPlayerInfo playerInfo = null;
        // The seated list is checked first, so if a char id appears in both lists, the seated
        // entry wins.
        playerInfo = GetRoomPlayerInfoFromId(iCharId);

        if (playerInfo != null)
            return playerInfo;

        // The observer list is reached only when no seated entry matches.
        playerInfo = GetObserverPlayerInfo(iCharId);

        if(playerInfo!=null)
            return playerInfo;

        return null;
    }
    //获得舞台上中间玩家
    [MethodImpl(MethodImplOptions.NoInlining)]
    public DancePlayer GetMiddlePlayer(bool bShowTime)
    {
        // During show time, or while the local player is an observer, the centre player is the one
        // set through SetFirstPlayerCharId. Otherwise it is the local control player. Example:
        // m_FirstPlayerCharId is 0 and there are three seated entries, so the Player of entry 0 is
        // returned.
        if (bShowTime || IsSelfObserver())
        {
            if (m_FirstPlayerCharId == 0)
            {
                if (m_listRoomPlayerInfo.Count > 0)
                {
                    RoomPlayerInfo playerInfo = m_listRoomPlayerInfo[0];

                    return playerInfo.Player;
                }

                return null;
            }
            // If the stored id is no longer seated, the result is null; there is no fallback to
            // entry 0.
            return GetRoomPlayerFromId(m_FirstPlayerCharId);
        }

        return m_PlayerControl.ControlPlayer;
    }

    //获得摄像机聚焦的目标
    [MethodImpl(MethodImplOptions.NoInlining)]
    public GameObject GetCameraFollowTarget(bool bShowTime)
    {
        DancePlayer player = null;

        //TourBossNPC先出场，接下来才是主角出场
        if (m_bShowingTourNPC)
        {
            // The boss NPC takes the camera while its entrance is showing. If the flag is set but
            // the NPC is null, the camera falls through to the middle player.
            if (null != m_TourBossNPC)
                return m_TourBossNPC.gameObject;
        }
        
        //获取要跟随的目标
        player = GetMiddlePlayer(bShowTime);
      
        if (null != player)
            return player.gameObject;

        return null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public int GetRoomPlayerIndex(DancePlayer pPlayer)
    {
        //因为服务器传过来的玩家列表是排过序的，而且比较短，对listRoomPlayer直接遍历不会
        //增加太大的性能消耗，但更安全，所以不使用字典。
        for (int i = 0, icount = m_listRoomPlayerInfo.Count; i < icount; i++)
        {
            // Returns the position the player has after any RepositionPlayerList call; -1 means
            // not found, so callers must check before indexing.
            if (m_listRoomPlayerInfo[i].Player == pPlayer)
            {
                return i;
            }
        }

        return -1;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetFirstPlayerCharId(long iCharId)
    {
        // The value is kept until ClearRoom resets it to 0, and GetMiddlePlayer reads 0 as "use
        // the first list entry".
        m_FirstPlayerCharId = iCharId;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ShowAllRoomPlayerName(bool bVisible, bool atLow = true)
    {
        if (m_bShowingTourNPC)//TourBossNPC先出场，接下来才是开始表演
        {
            // The NPC's name board simply follows bVisible, with no layer or room-type rule.
            if (null != m_TourBossNPC)
                m_TourBossNPC.EnableNameBoard(bVisible, false, string.Empty, false, ELoverChooseBtnState.STATE_NONE);
        }

        for (int i = 0, icount = m_listRoomPlayerInfo.Count; i < icount; i++)
        {
            RoomPlayerInfo playerInfo = m_listRoomPlayerInfo[i];

            // Entries without a player object have no name board and are skipped.
            if (null == playerInfo.Player)
                continue;


            bool bFinalVisible = bVisible;

            if (IsTourRaidRoom())
            {            
                // In tour raid rooms a name shows only when it is requested and the player is
                // still on m_InitPlayerLayer, so a player moved to another layer stays hidden even
                // when bVisible is true.
                playerInfo.Player.EnableNameBoard(bFinalVisible && (playerInfo.Player.PlayerLayer == m_InitPlayerLayer), false, string.Empty, false, ELoverChooseBtnState.STATE_NONE);
                continue;
            }
            else if (IsWeddingRoom())
            {
                // Wedding rooms ignore bVisible: names show exactly while the wedding process has
                // not started.
                playerInfo.Player.EnableNameBoard(!WeddingProcessLogic.Instance.bStart, false, string.Empty, false, ELoverChooseBtnState.STATE_NONE);
                continue;
            }

            playerInfo.Player.EnableNameBoard(bFinalVisible, false, string.Empty, false, ELoverChooseBtnState.STATE_NONE);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void RepositionPlayerList(List<DancePlayer> listOrderPlayer)
    {
        // With no entry there is nothing to reorder, so the list is left as is.
        if (null == listOrderPlayer || listOrderPlayer.Count == 0)
            return;

        // Each pass moves the i-th requested player's entry to index i. Example: list [A,B,C] with
        // order [C,A] becomes [C,A,B] after pass 0, and stays [C,A,B] after pass 1. Unnamed
        // entries keep their relative order behind the named ones, and a skipped null or unknown
        // entry leaves its index to whatever entry already sits there.
        for (int i = 0; i < listOrderPlayer.Count; ++i)
        {
            DancePlayer player = listOrderPlayer[i];
            if (null == player)
                continue;

            // Matching is by char id, so a different DancePlayer object with the same id still
            // moves the stored entry.
            RoomPlayerInfo palyerinfo = GetRoomPlayerInfoFromId(player.CharId);
            if (palyerinfo == null)
                continue;

            m_listRoomPlayerInfo.Remove(palyerinfo);
            m_listRoomPlayerInfo.Insert(i, palyerinfo);
        }

    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private RoomPlayerInfo AddRoomPlayer(IxbeLix.RoomMemberInfo MemberInfo, DancePlayer pExistsPlayer = null)
    {
        RoomPlayerInfo playerInfo = null;
    
        // The loop body runs once: it either returns the existing entry or creates a new one and
        // breaks.
        for (; ; )
        {
            playerInfo = GetRoomPlayerInfoFromId(MemberInfo.PlayerBaseInfo.CharId);
            if (playerInfo != null)
            {
                // A duplicate is logged and the existing entry is returned unchanged: its MemInfo
                // is not replaced, and no add event is fired.
                ClientLog.Instance.LogErrorEx("==>ClientRoom AddRoomPlayer, Player Already In List, CharId : " + MemberInfo.PlayerBaseInfo.CharId);
                return playerInfo;
            }

            playerInfo = new RoomPlayerInfo();
            break;
        }

        playerInfo.MemInfo = MemberInfo;
        
        // New entries go to the end, so members from a join message keep the message's order.
        m_listRoomPlayerInfo.Add(playerInfo);

        // A supplied player object is reused. Otherwise one is created only in an invite room that
        // is not dancing; in every other case Player stays null.
        if (null != pExistsPlayer)
        {
            playerInfo.Player = pExistsPlayer;
        }
        else if (InInviteRoomNotDancing)
        {
            playerInfo.CreatePlayer();
        }

        if (null != playerInfo.Player)
        {
            playerInfo.Player.SetShowRideWingType(DataLoader.GetInstance().GetShowRideWingType(GUIDefines.UI_ASSET_ID.MatchRoom, 1));
        }

        // In an invite room that is not dancing the entry is placed in the scene; otherwise the
        // control removes the DJ_Desk avatar part from its player.
        if (InInviteRoomNotDancing)
            PlacePlayer(playerInfo);
        else
            m_PlayerControl.TakeOffAvatar(playerInfo.Player, EAvatarParts.DJ_Desk);

        // The event carries the char id and is fired only for newly added entries.
        EventMgr.Instance.FireEvent(EEventType.MatchRoom_AddRoomPlayer, MemberInfo.PlayerBaseInfo.CharId);
        return playerInfo;
    }

    //打开界面返回房间列表
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ClearRoom()
    {
        // Resets the room to its idle values: RoomID becomes -1, LeaderID 0 and RoomState Max.
        // Because RecvJoinRoomMsg's same-room test needs RoomID > 0, any join after a clear counts
        // as a fresh join.
        ClearAthleticProps();

        m_fCountDownTime = 0.0f;
        LeaderID = 0;
        SetWatch(true);
        RoomID = -1;
        RoomState = ERoomState.Max;
        m_bLock = 0;
        m_eDanceMode = EDanceMode.DANCE_MODE_DYNAMIC;
        m_nMusicID = -1;
        m_nLev = -1;
        m_PosIndex = 0;
        m_eRoomType = IxbeLix.CreateRoomType.NORMAL;
        m_iCurrentSelectCharId = 0;

        //清空需要的成员变量
        m_iTourChapterId = 0;
        m_iTourRaidId = 0;
        m_FirstPlayerCharId = 0;
        m_bShowingTourNPC = false;
        m_bLastReturnFromDance = false;
        RemoveTourBossNpc();

        //裸模
        if (null != m_NudeBipPlayer)
        {
            m_PlayerControl.DeletePlayerObject(m_NudeBipPlayer);
            m_NudeBipPlayer = null;
        }

        //玩家列表
        for (int i = 0, iCount = m_listRoomPlayerInfo.Count; i < iCount; i++)
        {
            // Every entry gets its Clear(true) call before the lists themselves are emptied.
            m_listRoomPlayerInfo[i].Clear(true);
        }

        //观众列表
        for (int i = 0, iCount = m_listObserverPlayer.Count; i < iCount; i++)
        {
            m_listObserverPlayer[i].Clear(true);
        }

        m_listRoomPlayerInfo.Clear();
        m_listObserverPlayer.Clear();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void RecvJoinRoomMsg(IxbeLix.SCJoinDanceRoomMsg msg)
    {
        //每次都全部清除还是差异清除
        bool bDoubleJoin = (RoomID > 0) && (RoomID == msg.RoomId);
        if (bDoubleJoin)
        {
            if (IsDancing||IsCountDown)
                //正在跳舞或者倒数计时中时取消清空房间信息
                return;
        }

        ClearRoom();

        DataLoader dataloader = DataLoader.GetInstance();
        DefaultStageCfg defaultstagecfg = dataloader.GetNewBaseCfg().DefaultStageCfg;

        m_eRoomType = msg.RoomType;
        switch (m_eRoomType)
        {
            case IxbeLix.CreateRoomType.WEDDING:
                {   //替换服务器的发过来的数据    防止空指针异常，但会导致服务器发来的数据不一致
                    // Wedding rooms replace the song and mode from the message with the client's
                    // wedding waiting music and wedding mode.
                    msg.SongId = (short)Instance.getWeddingWaitingMusic();
                    msg.Mode = (int)EDanceMode.DANCE_MODE_WDDING;
                    WeddingProcessLogic.Instance.BlessCount = msg.WedBlessVal;
                    WeddingData.GetInstance.WeddingvalidTime = msg.WeddingvalidTime;
                    WeddingData.GetInstance.isFinished = false;        //把仪式状态初始化
                    WeddingData.GetInstance.manID = msg.BridegroomID;
                    WeddingData.GetInstance.womanID = msg.BrideID;

                    //膜拜状态设置
                    if(msg.__isset.weddingFinish)
                        WeddingData.GetInstance.isFinished = msg.WeddingFinish;

                    //结婚任务的处理
                    Wedding_FSM.GetInstance.InitState();
                    // The card's scene ids are applied only when they are nonzero and a stage
                    // config exists for them.
                    MarryRoomCard marryCardData = DataLoader.GetInstance().GetMarryRoomCardInfoByItemId(msg.WeddingCardId);
                    if (null != marryCardData)
                    {
                        if (marryCardData.RoomSceneID != 0)
                        {
                            if (dataloader.GetStageCfg(marryCardData.RoomSceneID) != null)
                                msg.WaitingScene = marryCardData.RoomSceneID;
                        }

                        if (marryCardData.MarrySceneID != 0)
                        {
                            if (dataloader.GetStageCfg(marryCardData.MarrySceneID) != null)
                                WeddingData.GetInstance.roomStageId = marryCardData.MarrySceneID;
                        }
                    }

                    // A wedding room falls back to the marry-room default first. The general check
                    // below still replaces that default with DefaultRoomStageId if it has no stage
                    // config.
                    if (0 == msg.WaitingScene || dataloader.GetStageCfg(msg.WaitingScene) == null)
                    {
                        msg.WaitingScene = defaultstagecfg.DefaultMarryRoomStageId;
                    }
                }
                break;
        }

        //没更新有可能出现该场景id不存在的情况
        if (0 == msg.StartingScene || dataloader.GetStageCfg(msg.StartingScene) == null)
        {
            msg.StartingScene = defaultstagecfg.DefaultDanceStageId;	//设默认值
        }

        if (0 == msg.WaitingScene || dataloader.GetStageCfg(msg.WaitingScene) == null)
        {
            msg.WaitingScene = defaultstagecfg.DefaultRoomStageId;
        }

        SetAthliceStageID(msg.StartingScene);
        

        RoomState = ERoomState.InRoom;
        SetRoomStageID(msg.WaitingScene);
        RoomID = msg.RoomId;
        RoomName = msg.RoomTitle;
        LeaderID = msg.LeaderCharId;
        SetWatch(msg.Watch);
        SetRoomChannel(msg.Channel);
        SetMaxMemberCount(msg.MaxMemberSize);

        m_iTourChapterId = msg.ChapterId;
        m_iTourRaidId = msg.RaidId;

        // Wedding rooms take the waiting music again here, whatever SongId the message carried.
        int iMusicId = (IsWeddingRoom()) ? getWeddingWaitingMusic() : msg.SongId;
        SetMusicIdModeLv(iMusicId, (EDanceMode)msg.Mode, msg.SongLvl);
        SetRoomPassword(msg.Passwd);

        //开启界面
        if (!bDoubleJoin)
        {
            // Only a fresh join tears down all UI and opens the match-room UI; a repeated join
            // into the same room keeps the current screens.
            DynamicUI.GetInstance().DestroyAllUI();

            OpenMatchRoomUI(true);

            //初始化信息设置完成自己状态
            PlayLocalAnimation(m_PlayerControl.GetControlPlayerCharId(), ERoomLocalAction.Breath);
        }

        if (CommonDefines.IsRALVILORVersion())
            RalvilorEventTrackMgr.Instance.Track(RalvilorCons.ROOM_ENTER);

        bool bWatchPlayer = false;
        //是否观战玩家
        if (null != msg.Members)
        {
            for (int i = 0; i < msg.Members.Count; i++)
            {
                IxbeLix.RoomMemberInfo MemberInfo = msg.Members[i];

                if (null == MemberInfo)
                    continue;

                if (null == MemberInfo.PlayerBaseInfo)
                    continue;

                // A negative SeatId marks an observer. bWatchPlayer records whether the local
                // player joined as one, which decides the tip shown below.
                if (MemberInfo.SeatId < 0)
                {
                    AddObserverPlayer(MemberInfo);

                    if (m_PlayerControl.IsControlPlayer(MemberInfo.PlayerBaseInfo.CharId))
                    {
                        bWatchPlayer = true;
                    }
                }
                else
                {
                    // Members with SeatId 0 or higher are seated; duplicates are logged and kept
                    // once by AddRoomPlayer.
                    AddRoomPlayer(MemberInfo);
                }
            }
        }

        // Announce data is applied only for announce rooms that carry it; in every other case the
        // announce flag is turned off.
        if (m_eRoomType == IxbeLix.CreateRoomType.ANNOUNCE && msg.__isset.updateAnnounceInfos)
        {
            AnnounceManager.getInstance().onStartAnnounce(msg.UpdateAnnounceInfos);

            IxbeLix.AnnounceData _tmpCurGameingData = AnnounceManager.getInstance().GetCurGamingAnnounceData();
            if (_tmpCurGameingData != null)
            {
                DataLoader _dataLoader = DataLoader.GetInstance();
                Announce _Announce = _dataLoader.GetAnnounce(_tmpCurGameingData.AnnounceId);
                if (_Announce != null)
                    BossManager.GetInstance().SetAnnounceBoss(_Announce.BossID);
            }                
        }
        else
        {
            AnnounceManager.getInstance().SetIsInAnnounce(false);
        }

        // This dereferences ControlPlayer with no null check, so the control player must already
        // exist when a join message arrives.
        m_PlayerControl.ControlPlayer.SetupMatchRoomAni();

        if (m_eRoomType == IxbeLix.CreateRoomType.CHAPTER)
        {
            // Chapter rooms set up the tour boss from the raid id stored just above.
            BossManager.GetInstance().SetupTourBoss(m_iTourRaidId);
        }

        if (bWatchPlayer)
        {
            // An observing local player gets one of two tips, depending on whether the seats are
            // full.
            if (IsRoomPlayerFull())
            {
                MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.ROOM_ENTER_WATCH_FULL, 2.0f);
            }
            else
            {
                MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.ROOM_ENTER_WATCH_DANCING, 2.0f);
            }
        }

        RoomPlayerInfo selfInfo = GetRoomPlayerInfoFromId(GetSelfCharId());
        if (selfInfo != null && null != selfInfo.Player)
        {
            // Shows the leader flag on the local player only when it is seated and has a player
            // object.
            selfInfo.Player.SetMatchRoomLeaderFlagVisible(IsLeader(GetSelfCharId()));
        }

        GUIChatMain.ResetToInitShow();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Recv_SCUpdateRoomScene(Thrift.Protocol.TBase _BaseMsg)
    {
        // Casting to the scene message is the only step; a message of another type throws
        // InvalidCastException.
        IxbeLix.SCUpdateRoomScene SceneMsg = (IxbeLix.SCUpdateRoomScene)_BaseMsg;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void RecvAddMember(IxbeLix.SCAddRoomMemberMsg msg)
    {
        // A null message, or a member without base info, is ignored. Otherwise the join-message
        // rule applies: SeatId 0 or higher is seated, and anything lower is an observer.
        if (msg != null && msg.MemberInfo != null && msg.MemberInfo.PlayerBaseInfo != null)
        {
            if (msg.MemberInfo.SeatId >= 0)
            {
                AddRoomPlayer(msg.MemberInfo);
            }
            else
            {
                AddObserverPlayer(msg.MemberInfo);
            }
        }
    }
}
