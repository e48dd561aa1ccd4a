/*
 * Drives the match room's side of a dance round: it applies a tour-raid update from the server,
 * loads the invite or wedding stage, moves every seated player into dancing state, repositions
 * them once the dance scene has loaded, and returns them to waiting when the round ends. Seated
 * players and observers are held in m_listRoomPlayerInfo and m_listObserverPlayer, and most
 * methods walk these lists, skipping entries that have no Player model. A tour boss NPC is kept in
 * m_TourBossNPC, and the show and switch methods only move it between m_InitPlayerLayer and
 * m_HidePlayerLayer, doing nothing while no boss exists. PrepareStartDancing zeroes
 * m_FirstPlayerCharId, and OnDanceSceneLoadDone then sets it from the first room player.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;
using Thrift.Protocol;

public partial class MatchRoom
{
    /// <summary>
    /// Applies a server tour-raid update. The raid id must be stored before SetupTourBoss, which
    /// receives m_iTourRaidId. Music mode and level are refreshed next, then the mode, music and
    /// tour events fire, and the music display is refreshed last.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Recv_UpdateTourRoomRaid(TBase Msg)
    {
        // The direct cast throws InvalidCastException if any other Thrift message is routed to
        // this handler.
        IxbeLix.SCUpdateRoomTourRaidMsg msg = (IxbeLix.SCUpdateRoomTourRaidMsg)Msg;
        m_iTourChapterId = msg.ChapterId;
        m_iTourRaidId = msg.RaidId;

        SetMusicIdModeLv(msg.UpdateMusicModeInfo);

        BossManager.GetInstance().SetupTourBoss(m_iTourRaidId);

        EventMgr.Instance.FireEvent(EEventType.MatchRoom_UpdateMode, null);
        EventMgr.Instance.FireEvent(EEventType.MatchRoom_UpdateMusicInfo, null);
        EventMgr.Instance.FireEvent(EEventType.MatchRoom_UpdateTourInfo, null);

        UpdateMusicInfo(true,true);
    }

    /// <summary>
    /// Loads the room's stage with its configured default light map: wedding rooms use the Wedding
    /// stage type and every other room uses InviteRoom. If no StageCfg exists for the room's stage
    /// id, nothing is loaded.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void EnterInvitStage(string strPerAsset)
    {
        int iStageId = GetRoomStageID();
        StageCfg cfg = DataLoader.GetInstance().GetStageCfg(iStageId);
        if (null == cfg)
        {
            return;
        }
        // Max is only a placeholder, because both branches below overwrite it.
        EStageType eStageType = EStageType.Max;
        if (IsWeddingRoom())
        {
            eStageType = EStageType.Wedding;
        }
        else
        {
            eStageType = EStageType.InviteRoom;
        }
        ParamData pData = new ParamData(new LoadStageParam(eStageType));
        // The caller's asset string is passed through unchanged as szPreAsset in the load
        // parameters.
        pData.szPreAsset = strPerAsset;
        StageMgr.Instance.EnterStage(iStageId, cfg.DefaultLightMapId, pData);

    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ResetSelectPlayer()
    {

    }

    /// <summary>
    /// Puts the room into dance state. Seated players with both a model and member info are marked
    /// Dancing, lose their name board and wardrobe effect, have their avatar-change flag and action
    /// status reset, and drop the DJ desk part.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void PrepareStartDancing()
    {
        int iCount = m_listRoomPlayerInfo.Count;
        for (int i = 0; i < iCount; ++i)
        {
            RoomPlayerInfo roomInfo = m_listRoomPlayerInfo[i];
            if (null == roomInfo.Player || null == roomInfo.MemInfo)
            {
                continue;
            }
            roomInfo.SetStatus(RoomPlayerInfo.ERoomPlayerStatus.Dancing);
            roomInfo.Player.EnableNameBoard(false, true, string.Empty, false, ELoverChooseBtnState.STATE_NONE);
            roomInfo.Player.ClearWardrobeOperEffect();
            roomInfo.MemInfo.IsChangingAvatar = false;
            roomInfo.MemInfo.ActionStatus = 0;
            // 演舞摧毁摇摆椅等道具
            m_PlayerControl.TakeOffAvatar(roomInfo.Player, EAvatarParts.DJ_Desk);
        }
        // Observers are hidden rather than marked Dancing, and here only a missing Player causes
        // an entry to be skipped.
        int iObserverCount = m_listObserverPlayer.Count;
        for (int i = 0; i < iObserverCount; ++i)
        {
            RoomPlayerInfo roomInfo = m_listObserverPlayer[i];
            if (null == roomInfo.Player)
            {
                continue;
            }
            roomInfo.Player.Visiable(false);
            roomInfo.Player.ClearWardrobeOperEffect();
            roomInfo.MemInfo.IsChangingAvatar = false;
            roomInfo.MemInfo.ActionStatus = 0;
            // 演舞摧毁摇摆椅等道具
            m_PlayerControl.TakeOffAvatar(roomInfo.Player, EAvatarParts.DJ_Desk);
        }
        // 演舞时隐藏位置特效
        DeletePlayerPosEffect();
        // RoomState becomes Dancing only after both lists have been processed.
        RoomState = ERoomState.Dancing;
        // 记录第一个主角m_FirstPlayerCharId
        m_FirstPlayerCharId = 0;
        // In photo modes, the photo logic is given per-player dance id data for the current
        // DanceMode.
        if(MusicDanceMain.IsPhotoMode(DanceMode))
        {
            PhotoModeLogic.GetInstance().InitPlayerDanceIdData(DanceMode);
        }
    }


    /// <summary>
    /// Runs once the dance scene has loaded. It moves players to their dance points, saves each
    /// model's pre-dance bone pose, records the first room player's char id, and builds a fresh
    /// nude bip that copies a player's dance animation.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void OnDanceSceneLoadDone()
    {
        // 移动角色至演舞位置
        if ( null != GetBossNPC())
        {
            // When a boss NPC is present, players go to the boss start points. Otherwise they go
            // to the normal dance points around the middle player, with zero offsets.
            MusicDanceMain.GetInstance().ChangePlayerPos_Boss(EPointType.EPointType_Start,false);
        }
        else
        {
            MusicDanceMain.GetInstance().ChangePlayerPos(
                MusicDanceMain.GetInstance().DanceMode, EPointType.EPointType_Dance, 0.0f, 0.0f, Instance.GetMiddlePlayer(false),
                false, false);
        }

        for (int i = 0, iCount = m_listRoomPlayerInfo.Count; i < iCount; ++i)
        {
            RoomPlayerInfo roomInfo = m_listRoomPlayerInfo[i];
            if (null != roomInfo.Player)
            {
                roomInfo.Player.SaveBonePosBeforeDance();
            }
        }

        // In an empty room the char id stays 0, which matches the reset in PrepareStartDancing.
        if (m_listRoomPlayerInfo.Count > 0)
        {
            m_FirstPlayerCharId = m_listRoomPlayerInfo[0].GetCharId();
        }
        else
        {
            m_FirstPlayerCharId = 0;
        }

        // The animation source is the first room player. It falls back to the locally controlled
        // player when the list is empty or its first entry has no model.
        DancePlayer firstPlayer = m_listRoomPlayerInfo.Count <= 0 ? null : m_listRoomPlayerInfo[0].Player;
        if (null == firstPlayer)
        {
            firstPlayer = m_PlayerControl.ControlPlayer;
        }

        // 演舞场景加载完毕之后再加载角色的动画以防堵塞
        if (null != m_NudeBipPlayer)
        {
            // A nude bip left over from an earlier call is deleted before the new one is created,
            // so the old object is not left behind.
            m_PlayerControl.DeletePlayerObject(m_NudeBipPlayer);
            m_NudeBipPlayer = null;
        }
        m_NudeBipPlayer = m_PlayerControl.CreateNudeBip();
        m_NudeBipPlayer.CopyPlayerDanceAnim(firstPlayer, false);
        m_NudeBipPlayer.SaveBonePosBeforeDance();

        // In the music-edit build, an empty SCStartDanceMsg is built locally and passed straight
        // to Recv_StartDance.
        if(OpenMusicEdit.IsOpenMusicEditVersion())
        {
            IxbeLix.SCStartDanceMsg msg = new IxbeLix.SCStartDanceMsg();
            MusicDanceMain.GetInstance().Recv_StartDance(msg);
        }
    }

    /// <summary>
    /// Only tour-raid and announce rooms get a boss. Any previous boss is removed first, and a new
    /// NPC is created only when BossManager has boss data. The boss is parked 100 units above the
    /// first room player (or the controlled player) with the same rotation; for example, a player
    /// at (0,0,0) puts the boss at (0,100,0). It then copies that player's dance animation with the
    /// boss intro action and the configured boss delay.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void CreateTourBoss()
    {
        if (!IsTourRaidRoom() && !IsAnnounceRoom())
        {
            return;
        }
        DancePlayer parPlayer = m_listRoomPlayerInfo.Count > 0 ? m_listRoomPlayerInfo[0].Player : null;
        if (null == parPlayer)
        {
            parPlayer = m_PlayerControl.ControlPlayer;
        }
        // 清除上一个场景的BOSS
        RemoveTourBossNpc();

        TourBoss bossData = BossManager.GetInstance().GetBossData();

        if (bossData != null)
        {
            m_TourBossNPC = m_PlayerControl.CreateNpcPlayer(bossData.NpcID);    // 显示一个BOSS形象
        }

        // m_bShowingTourNPC is reset to false whether or not an NPC was created.
        m_bShowingTourNPC = false;
        if (null != m_TourBossNPC)
        {
            //先隐藏掉
            m_TourBossNPC.transform.position = parPlayer.transform.position + new Vector3(0, 100, 0);
            m_TourBossNPC.transform.rotation = parPlayer.transform.rotation;
            int bossAction = GetTourBossBeginShowAnim(false, 0);
            int iDelayTime = DataLoader.GetInstance().GetNewBaseCfg().TourBOSSCfg.BossTimeActionBoss;
            m_TourBossNPC.CopyPlayerDanceAnim(parPlayer, true, bossAction, iDelayTime);
        }

    }

    /// <summary>
    /// After the room UI loads, music info and the ready/waiting display are refreshed. The tour
    /// raid UI reopens only for the leader of a tour-raid room who has just come back from a dance.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void OnRoomUILoadDone()
    {
        UpdateMusicInfo(true, true); 
        UpdateReadyOrWaittingOrHide(true);

        if (m_bLastReturnFromDance && IsTourRaidRoom() && IsSelfLeader())
        {
            GUITourRaid.OpenTourRaidUI();        // 巡演副歌界面
        }
    }

    // 切换自身或者觅敌
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SwitchShowPlayerOrTourBoss(bool bShowPlayer, bool bSetBossPos = false)
    {
        // Without a boss nothing changes here, including the player layers and the camera.
        if (null == m_TourBossNPC)
        {
            return;
        }

        // The boss and the players take opposite layers. With bShowPlayer true the boss goes to
        // m_HidePlayerLayer and the players to m_InitPlayerLayer; with false it is the reverse.
        m_bShowingTourNPC = !bShowPlayer;
        ELayer layerTourNpc = bShowPlayer ? m_HidePlayerLayer : m_InitPlayerLayer;

        // Layer and name board are touched only when the layer actually changes, and the boss's
        // name board is enabled exactly when the boss is not hidden.
        if (m_TourBossNPC.PlayerLayer != layerTourNpc)
        {
            m_TourBossNPC.PlayerLayer = layerTourNpc;
            m_TourBossNPC.EnableNameBoard(layerTourNpc != m_HidePlayerLayer, false, string.Empty, false, ELoverChooseBtnState.STATE_NONE);
        }

        ELayer layerPlayer = bShowPlayer ? m_InitPlayerLayer : m_HidePlayerLayer;
        int iCount = m_listRoomPlayerInfo.Count;

        for (int iIndex = 0; iIndex < iCount; iIndex++)
        {
            DancePlayer player = m_listRoomPlayerInfo[iIndex].Player;
            if (null != player && player.PlayerLayer != layerPlayer)
            {
                player.PlayerLayer = layerPlayer;
                // Players moving to the hidden layer lose their name board, but players being
                // shown again do not get it back here.
                if (layerPlayer == m_HidePlayerLayer)
                {
                    player.EnableNameBoard(false, true, string.Empty, false, ELoverChooseBtnState.STATE_NONE);
                }
            }
        }

        DancePlayer middlePlayer = GetMiddlePlayer(false);
        // The camera follows the middle player when players are shown and the boss otherwise. If
        // the middle player is null while players are being shown, the camera target is left
        // unchanged.
        DancePlayer followPlayer = bShowPlayer ? middlePlayer : m_TourBossNPC;

        if (null != followPlayer)
        {
            CameraTrailLogicMain.Instance.ChangeFollowPlayer(followPlayer.gameObject);
        }

        // With bSetBossPos, the boss is moved onto the middle player's position and rotation.
        if (bSetBossPos && null != middlePlayer)
        {
            m_TourBossNPC.transform.position = middlePlayer.transform.position;
            m_TourBossNPC.transform.rotation = middlePlayer.transform.rotation;
        }
    }

    // 显示或者隐藏觅敌
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ShowTourBossNpc(bool bShowNpc)
    {
        // Unlike SwitchShowPlayerOrTourBoss, only the boss layer changes here and players and
        // camera are untouched. The name board is only ever turned off by this method, never on.
        if (null == m_TourBossNPC)
        {
            return;
        }
        m_bShowingTourNPC = bShowNpc;
        ELayer tourNpcLayer = m_bShowingTourNPC ? m_InitPlayerLayer : m_HidePlayerLayer;

        if (m_TourBossNPC.PlayerLayer != tourNpcLayer)
        {
            m_TourBossNPC.PlayerLayer = tourNpcLayer;
            if (tourNpcLayer == m_HidePlayerLayer)
            {
                m_TourBossNPC.EnableNameBoard(false, true, string.Empty, false, ELoverChooseBtnState.STATE_NONE);
            }
        }
    }

    // 播放跨阵营boss或者玩家覆盖动作
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void PlayShowOtherTeamAnim(bool bPlayer)
    {
        // With bPlayer true, the cross-team animation plays on every room player that has a model,
        // using BossTimeActionPlayer. With false it plays on the boss using BossTimeActionBoss,
        // and nothing happens when there is no boss.
        if ( bPlayer )
        {
            int iDelayTime = DataLoader.GetInstance().GetNewBaseCfg().TourBOSSCfg.BossTimeActionPlayer;

            int iCount = m_listRoomPlayerInfo.Count;
            for (int iIndex = 0; iIndex < iCount; ++iIndex)
            {
                RoomPlayerInfo roomInfo = m_listRoomPlayerInfo[iIndex];
                if (null == roomInfo.Player)
                {
                    continue;
                }
                roomInfo.Player.PlayShowOtherTeamAnim(iDelayTime);
            }
        }
        else
        {
            if (null != m_TourBossNPC)
            {
                int iDelayTime = DataLoader.GetInstance().GetNewBaseCfg().TourBOSSCfg.BossTimeActionBoss;
                m_TourBossNPC.PlayShowOtherTeamAnim(iDelayTime);
            }
        }
    }

    /// <summary>
    /// Room players with both model and member info return to Waiting with the ready button shown,
    /// and then the leader-right and player-status events fire. Outside tour-raid rooms, a random
    /// next song is picked.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void DanceEndResult()
    {
        int iCount = m_listRoomPlayerInfo.Count;
        for (int i = 0; i < iCount; ++i)
        {
            RoomPlayerInfo roomInfo = m_listRoomPlayerInfo[i];
            if (null == roomInfo.Player || null == roomInfo.MemInfo)
            {
                continue;
            }
            roomInfo.SetStatus(RoomPlayerInfo.ERoomPlayerStatus.Waiting);
            roomInfo.SetReadyBtn(true);
        }
        EventMgr.Instance.FireEvent(EEventType.MatchRoom_UpdateLeaderRight, IsSelfLeader());
        EventMgr.Instance.FireEvent(EEventType.MatchRoom_UpdatePlayerStatus, null);

        // 演奏结束随机下一次演奏
        if (!IsTourRaidRoom())
        {
            RandMusic();
        }
    }

    // 随机乐曲
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void RandMusic()
    {
        // Only the leader with random selection enabled picks a song. RandSelectMusic fills the id
        // and level through ref for the current dance mode, and both are sent. If it leaves them
        // untouched, the defaults 0 and Easy are sent.
        if (IsSelfLeader() && RandSelectMusic.Instance.IsUseRandMusic)
        {
            int iMusicID = 0;
            EMusicLevel eLevel = EMusicLevel.EMusicLevel_Easy;
            RandSelectMusic.Instance.RandMusic(
                m_eDanceMode, ref iMusicID, ref eLevel);
            SendMusicID(iMusicID, (int)eLevel, m_eDanceMode);
        }
    }

    /// <summary>
    /// Places one seated player. If the model has to be created and creation fails, placement
    /// stops. The player then gets a name board and the breathing animation, is put on a start
    /// point of the wedding-wait or invite-room stage, and shows the DJ desk unless it is a wedding
    /// guest.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void PlacePlayer(RoomPlayerInfo pInfo)
    {
        if (null == pInfo || null == pInfo.MemInfo)
        {
            return;
        }
        // While the room is in StartReady, music info is refreshed before placement with both
        // flags false.
        if (RoomState == ERoomState.StartReady)
        {
            UpdateMusicInfo(false, false);
        }
        if (null == pInfo.Player)
        {
            pInfo.CreatePlayer();
            if (null == pInfo.Player)
            {
                return;
            }
        }
        pInfo.Player.EnableNameBoard(true, true, string.Empty, false, ELoverChooseBtnState.STATE_NONE);
        PlayLocalAnimation(pInfo.GetCharId(), ERoomLocalAction.Breath);
        // Start points are 1-based, so seat 0 maps to position 1 and seat 2 to position 3.
        int iPosIndex = pInfo.GetSeatId() + 1;
        if (Instance.IsWeddingRoom())
        {
            StageMgr.Instance.SetStartPosForMatchRoom(pInfo.Player, EStageType.WeddingWait, iPosIndex);
        }
        else
        {
            StageMgr.Instance.SetStartPosForMatchRoom(pInfo.Player, EStageType.InviteRoom, iPosIndex);
        }

        CheckShowPosEffect();
        // 显示办公桌
        if (Instance.IsWeddingRoom())
        {
            if (!WeddingProcessLogic.Instance.CheckIsGuest(pInfo))
            {
                ShowPlayerDJDesk(pInfo);
            }
        }
        else
        {
            ShowPlayerDJDesk(pInfo);
        }

        // The wardrobe effect and the greeting apply only while in the invite room and not
        // dancing; the effect follows the member's IsChangingAvatar flag.
        if (Instance.InInviteRoomNotDancing)
        {
            if (pInfo.MemInfo.IsChangingAvatar)
            {
                pInfo.Player.ShowWardrobeOperEffect();
            }
            else
            {
                pInfo.Player.ClearWardrobeOperEffect();
            }
            pInfo.SayHello();
        }
    }

    /// <summary>
    /// Unlike seated players, an observer is made visible, its name board is labelled "observer",
    /// and the DJ desk is always removed. It takes a free observer slot from GetEmptyObserverPos,
    /// records it with SetObserverPos, and uses slot + 1 as its start point: wedding-wait in
    /// wedding rooms, InviteRoomObserver otherwise.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void PlaceObserverPlayer(RoomPlayerInfo pInfo)
    {
        if (null == pInfo || null == pInfo.MemInfo)
        {
            return;
        }
        if (null == pInfo.Player)
        {
            pInfo.CreatePlayer();
            if (null == pInfo.Player)
            {
                return;
            }
        }
        pInfo.Player.Visiable(true);
        pInfo.Player.EnableNameBoard(true, true, "observer", false, ELoverChooseBtnState.STATE_NONE);
        PlayLocalAnimation(pInfo.GetCharId(), ERoomLocalAction.Breath);
        m_PlayerControl.TakeOffAvatar(pInfo.Player, EAvatarParts.DJ_Desk);
        int iPosIndex = GetEmptyObserverPos(pInfo);
        pInfo.SetObserverPos(iPosIndex);
        if (Instance.IsWeddingRoom())
        {
            StageMgr.Instance.SetStartPosForMatchRoom(pInfo.Player, EStageType.WeddingWait, iPosIndex + 1);
        }
        else
        {
            StageMgr.Instance.SetStartPosForMatchRoom(pInfo.Player, EStageType.InviteRoomObserver, iPosIndex + 1);
        }
        if (Instance.InInviteRoomNotDancing)
        {
            if (pInfo.MemInfo.IsChangingAvatar)
            {
                pInfo.Player.ShowWardrobeOperEffect();
            }
            else
            {
                pInfo.Player.ClearWardrobeOperEffect();
            }
            pInfo.SayHello();
        }
    }

    /// <summary>
    /// Re-places every seated player first and then every observer, skipping null list entries.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void PlaceAllPlayerPos()
    {
        int iCount = m_listRoomPlayerInfo.Count;
        for (int i = 0; i < iCount; ++i)
        {
            RoomPlayerInfo pInfo = m_listRoomPlayerInfo[i];
            if (null == pInfo)
            {
                continue;
            }
            PlacePlayer(pInfo);
        }
        
        for (int i = 0, iCountObserver = m_listObserverPlayer.Count; i < iCountObserver; ++i)
        {
            RoomPlayerInfo pInfo = m_listObserverPlayer[i];

            if (pInfo == null)
            {
                continue;
            }

            PlaceObserverPlayer(pInfo);
        }

    }

    // 伙伴设置小翅膀
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetAllPlayerRideWingType(EShowRideWingType eType, bool bIncludeObserver)
    {
        // Seated players with a model always get the wing type, while observers get it only when
        // bIncludeObserver is true.
        int iCount = m_listRoomPlayerInfo.Count;
        for (int i = 0; i < iCount; ++i)
        {
            RoomPlayerInfo pInfo = m_listRoomPlayerInfo[i];
            if (pInfo == null)
            {
                continue;
            }

            if (null != pInfo.Player)
            {
                pInfo.Player.SetShowRideWingType(eType);
            }
        }

        // 周边，观战饰物处理也一并处理
        if (bIncludeObserver)
        {
            for (int i = 0, iCountObserver = m_listObserverPlayer.Count; i < iCountObserver; ++i)
            {
                RoomPlayerInfo pInfo = m_listObserverPlayer[i];
                if (pInfo == null)
                {
                    continue;
                }

                if (null != pInfo.Player)
                {
                    pInfo.Player.SetShowRideWingType(eType);
                }
            }
        }
    }

    /// <summary>
    /// Returns the lowest seat id from 0 to 3 that has no player, or -1 when all four seats are
    /// taken. For example, with seats 0 and 1 occupied it returns 2.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private int GetEmptySeatId()
    {
        for (int i = 0; i < 4; ++i)
        {
            if (null == GetRoomPlayerFromSeatId(i))
            {
                return i;
            }
        }
        return -1;
    }
}
