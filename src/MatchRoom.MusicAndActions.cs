/*
 * Keeps the match room's selected song, mode and stage in step with the server, and makes sure
 * each member has the song file before dancing. Server music updates set the room state, fire UI
 * events and then call UpdateMusicInfo. That method either reports the local file as ready or
 * starts a download. Its progress and end callbacks report a percentage and a ready flag back to
 * the server. The rest sends and applies room actions, seat changes and watcher moves.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using DataTable;
using Thrift.Protocol;
using Thrift;
using IxbeLix;

public partial class MatchRoom
{
    /// <summary>
    /// Resends the room's current song, level, mode and stage with a password, because all of these
    /// travel in the same music message.
    /// </summary>
    public void SendChangeRoomPassword(int iPsw)
    {
        CSSetRoomMusicMsg csMsg = new CSSetRoomMusicMsg();
        csMsg.SongId = (short)MusicID;
        csMsg.SongLvl = (byte)MusicLev;
        csMsg.Mode = (byte)m_eDanceMode;
        csMsg.StageId = GetAthliceStageID();
        // A password of 0 is sent as an empty string; any other value is sent as its decimal text,
        // so 1234 becomes "1234".
        if (iPsw == 0)
            csMsg.Pswd = string.Empty;
        else
            csMsg.Pswd = iPsw.ToString();        
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(csMsg, 2f, true);
    }
    public void RecvUpdateRoomMusicMsg(TBase _msg)
    {
        SCUpdateRoomMusicMsg _updateMsg = (SCUpdateRoomMusicMsg)_msg;

        // A null message returns here before any room state changes or events fire.
        if (_updateMsg == null) return;
        SetMusicIdModeLv(_updateMsg);
       
        EventMgr.Instance.FireEvent(EEventType.MatchRoom_UpdateMode);
        EventMgr.Instance.FireEvent(EEventType.MatchRoom_UpdateMusicInfo);
        EventMgr.Instance.FireEvent(EEventType.MatchRoom_ShowTeamIcon);
        // Runs after the events so the new song ID is checked locally; true makes it report ready
        // or downloading status to the server.
        UpdateMusicInfo(true);
        EventMgr.Instance.FireEvent(EEventType.MatchRoom_UpdateLockInfo);
    }
    /// <summary>
    /// Applies an announced song change like RecvUpdateRoomMusicMsg, but refreshes the announcement
    /// view instead of the lock state.
    /// </summary>
    public void OnAnnounceChangeId(SCUpdateRoomMusicMsg UpdateMsg)
    {
        SetMusicIdModeLv(UpdateMsg);
        EventMgr.Instance.FireEvent(EEventType.MatchRoom_UpdateAnnounceInfo);
        EventMgr.Instance.FireEvent(EEventType.MatchRoom_UpdateMode);
        EventMgr.Instance.FireEvent(EEventType.MatchRoom_ShowTeamIcon);
        UpdateMusicInfo(true);
    }
    

    public void OpenSynth()
    {
        CloseAllOtherUI();
        SynthMgr.GetInstance().ShowUI();
    }
    public void SelectMusic()
    {
        CloseAllOtherUI();
        // Passes the current song, mode and level so the selection UI opens with them preset.
        SelectMuscMgr.Instance.OpenSelectMusicUI(m_nMusicID, m_eDanceMode, (EMusicLevel)m_nLev);
    }

    public void OpenWardrobe()
    {
        CloseAllOtherUI();
        Wardrobe.Instance.open();
        // Tells the server the wardrobe was opened in room mode after the local UI is shown.
        SendWardrobeOperMsg((byte)EWardrobeOperatorType.EWDRoomMode);
    }

    public void BecomeFiend(System.Object obj)
    {
    }
    void SendMusicProcess(float fper)
    {
        CSRoomLoadMusicProcessMsg csMsg = new CSRoomLoadMusicProcessMsg();

        // Turns a 0–1 fraction into a whole percent, truncated toward zero: 1.0 sends 100 and
        // 0.257 sends 25.
        csMsg.Process = (byte)(fper * 100);
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(csMsg);
    }
    public void RecvMusicPrecess(TBase _msg)
    {
        SCRoomLoadMusicProcessMsg _updateMsg = (SCRoomLoadMusicProcessMsg)_msg;
        ClientLog.Instance.LogEx("============================================Recv Music Process " + _updateMsg.Process.ToString());
        DancePlayer player = GetRoomPlayerFromId(_updateMsg.CharId);
        // Forwards the sender's percentage with the looked-up player, which may be null if that
        // character is not seated, to the download display.
        EventMgr.Instance.FireEvent(EEventType.MatchRoom_UpdateDownloadInfo, new PlayerDownloadInfo(player, _updateMsg.Process));
    }
    /// <summary>
    /// bCheck controls whether ready status is reported to the server; bPlayMusic only affects the
    /// local audition playback.
    /// </summary>
    public void UpdateMusicInfo(bool bCheck, bool bPlayMusic = true)
    {
        // Non-game modes, or no selected song (ID 0), skip the file check entirely.
        if (m_eDanceMode.isGame() && MusicID != 0)
        {
            if (AssetDownloader.GetInstance().IsFileExistLocal(GlobalScriptInstanceMgr.Instance._DataLoader.GetMusicPrefabName(MusicID), EAssetType.ASSET_MUSIC))
            {
                if (bCheck)
                {
                    // A file already on disk counts as fully loaded: 100 percent and ready flag 1.
                    SendMusicProcess(1.0f);
                    SendPreStatue(1);
                }
                if (bPlayMusic)
                    SoundTools.PlayMusic(MusicID, 0, true, SoundTools.EMusicPlayType.Audition);
            }
            else
            {
                // Starts the download with OnDownloadMusicEnd and DownloadMusicCallBack as
                // callbacks, then reports not-ready (0) until the end callback sends ready.
                MusicMgr.Instance.DownloadMusic(MusicID, OnDownloadMusicEnd, DownloadMusicCallBack, 0);
                SendPreStatue(0);
                RoomPlayerInfo Info = GetSelfInfo();
                if (Info != null)
                    Info.SetStatus(RoomPlayerInfo.ERoomPlayerStatus.Download);

                // Reports whatever progress the download already has, so a member who re-enters
                // mid-download does not show 0.
                float fPercent = MusicMgr.Instance.GetMuiscDownloadProcessByID(MusicID);
                SendMusicProcess(fPercent);

                if (Info != null && Info.Player != null)
                {
                    // The player's own progress bar is only updated while the match room UI is
                    // shown.
                    if (DynamicUI.GetInstance().IsUIShow(GUIDefines.UI_ASSET_ID.MatchRoom))
                    {
                        Info.Player.UpdateMatchRoomMusicLoadProcess(fPercent);
                    }
                }
            }
        }
        else
        {
            PlayDefaultMusic();
        }
    }

    public void PlayDefaultMusic()
    {

    }

    /// <summary>
    /// Called only through OnDownloadMusicEnd after its filters pass; it reports 100 percent and
    /// ready, then adds the song to the owned-music list.
    /// </summary>
    void MusicDownloadEnd(string strName)
    {
        ClientLog.Instance.LogEx("=======MusicDownloadEnd ");
        SendMusicProcess(1.0f);
        SendPreStatue(1);

        EventMgr.Instance.FireEvent(EEventType.DownloadMusicOK, strName);

        List<short> list = new List<short>();
        list.Add((short)MusicID);
        SelectMuscMgr.SendAppendMusicList(list);

        GUIMatchRoom matchRoom = DynamicUI.GetInstance().MatchRoomUI;

        string strPrefabName = GlobalScriptInstanceMgr.Instance._DataLoader.GetMusicPrefabName(MusicID);
        // Plays the audition only if the finished file is still the current song's prefab, the
        // player is still in the room and the room UI is visible.
        if (RoomState == ERoomState.InRoom && !string.IsNullOrEmpty(strName) && strName == strPrefabName)
        {
            if (matchRoom != null && matchRoom.IsShow())
            {
                SoundTools.PlayMusic(MusicID, 0, true, SoundTools.EMusicPlayType.Audition);
                matchRoom.VisibleMusicDownload(false);
            }
        }
    }

    /// <summary>
    /// Ignores finished downloads outside an invite room, with no song set (-1), or whose asset
    /// name is not the current song's prefab, so a stale download of an earlier song changes
    /// nothing.
    /// </summary>
    public void OnDownloadMusicEnd(bool bDownloadError, ParamData Param)
    {
        if (!InInviteRoom)
            return;
        if (MusicID == -1)
            return;
        MusicListTabLine data = GlobalScriptInstanceMgr.Instance._DataLoader.GetMusicData(MusicID);
        if (data == null)
            return;
        if (Param == null)
            return;
        if (Param.szAssetName != data.M_PrefabsName)
            return;
        // A failed download is dropped silently; the member stays in download status with ready
        // flag 0.
        if (!bDownloadError)
        {
            MusicDownloadEnd(Param.szAssetName);
        }
    }

    /// <summary>
    /// Applies the same invite-room, song and asset-name filters as OnDownloadMusicEnd before
    /// reporting progress.
    /// </summary>
    public void DownloadMusicCallBack(string szName, float fProgress, bool bBeginDown)
    {
        if (!InInviteRoom)
            return;
        if (MusicID == -1) return;
        MusicListTabLine data = GlobalScriptInstanceMgr.Instance._DataLoader.GetMusicData(MusicID);
        if (data == null)
            return;
        if (szName != data.M_PrefabsName)
            return;
        // Throttles reports to one per half second of real time: with a last report at 10.0, a
        // call at 10.3 is skipped and a call at 10.6 sends and resets the mark.
        if (Time.realtimeSinceStartup - m_fLastReportProcessTime >= 0.5f)
        {
            SendMusicProcess(fProgress);
            m_fLastReportProcessTime = Time.realtimeSinceStartup;
        }
    }

    public void PlayLocalAnimation(long iCharId, ERoomLocalAction eAni)
    {
        // Local animations are suppressed while the wedding process runs.
        if (WeddingProcessLogic.Instance.bStart)
            return;
        DancePlayer player = GetRoomPlayerFromId(iCharId);
        if (null != player)
        {
            if (player.IsPlayingAnim(391) || player.IsPlayingAnim(2101))
                return;
            List<DancePlayer.AnimPlayInfo> lst = new List<DancePlayer.AnimPlayInfo>();
            if (eAni == ERoomLocalAction.Say)
            {
                // A Say bubble plays only while the player is in the REGION animation; otherwise
                // nothing is queued.
                if (!player.IsPlayingAnim((int)EAnimAction.REGION))
                    return;
                lst.Add(new DancePlayer.AnimPlayInfo((int)EAnimAction.BUBBLE));
            }
            // Every queued sequence ends in the player's idle animation so the character returns
            // to rest.
            lst.Add(new DancePlayer.AnimPlayInfo(player.GetIdleAnimation()));
            player.PlayAnimation(lst);
        }
    }

    public void PlaySingleAction(long iCharId, int iDataId)
    {
        if (WeddingProcessLogic.Instance.bStart)
            return;
        RoomPlayerInfo info = GetPlayerInfoFromRoomOrObserver(iCharId);
        if (info == null || null == info.Player)
            return;
        // A player still inside an earlier action gets a tip instead of a new action.
        if (info.IsInRoomAction())
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.ROOM_SELF_DOING_ACTION, 2.0f);
            return;
        }
        RoomAction action = DataLoader.GetInstance().GetRoomAction(iDataId);
        if (action == null || action.MainAction == 0)
            return;
        // Switches ride and wing display to type 2 for the action; RoomActionFinishCallback
        // restores type 1.
        info.Player.SetShowRideWingType(DataLoader.GetInstance().GetShowRideWingType(GUIDefines.UI_ASSET_ID.MatchRoom, 2));
        List<DancePlayer.AnimPlayInfo> lst = new List<DancePlayer.AnimPlayInfo>();
        DancePlayer player = info.Player;
        DancePlayer.AnimPlayInfo act = new DancePlayer.AnimPlayInfo();
        act.iAnimId = action.MainAction;
        act.FinishCall = RoomActionFinishCallback;
        lst.Add(act);
        lst.Add(new DancePlayer.AnimPlayInfo(player.GetIdleAnimation()));
        // Makes sure the action's animation is loaded before the queue is played.
        player.CheckLoadRoomAction(act.iAnimId);
        player.PlayAnimation(lst);
        string strAnimName = DataLoader.GetInstance().GetAnimName(player.GetAnimTabType(), action.MainAction);
        float fLastTime = player.GetAnimationPlayTime(strAnimName);
        // Marks the action as busy until the clip length plus one second: at Time.time 20 with a
        // 3-second clip it ends at 24. The finish callback clears it to 0.
        info.SetRoomActionTime(Time.time + fLastTime + 1.0f);
        // Only the local player's own actions are sent to the server, so incoming actions from
        // others do not echo back.
        if (IsSelf(iCharId))
        {
            SendPlayAction(iDataId);
            GUIMatchRoom matchRoomUI = DynamicUI.GetInstance().MatchRoomUI;
            if (matchRoomUI != null)
            {
                matchRoomUI.OpenActionPanel(false);
            }
        }
        if (action.ActionMessage != 0)
        {
            string strTxt = DataLoader.GetInstance().GetMessageTxt(action.ActionMessage);
            strTxt = StringFormat.Format(strTxt, player.PlayerName);
        }
    }

    /// <summary>
    /// Runs when the main action clip finishes or is broken off, and restores the display and busy
    /// time either way.
    /// </summary>
    public void RoomActionFinishCallback(DancePlayer pPlayer, bool bPlayBreak)
    {
        RoomPlayerInfo info = GetPlayerInfoFromRoomOrObserver(pPlayer.CharId);
        if (info != null)
        {
            if (null != info.Player)
            {
                info.Player.SetShowRideWingType(DataLoader.GetInstance().GetShowRideWingType(GUIDefines.UI_ASSET_ID.MatchRoom, 1));
            }
            info.SetRoomActionTime(0.0f);
        }
    }

    void SendPlayAction(int nID)
    {
        CSRoomActionMsg csMsg = new CSRoomActionMsg();
        csMsg.ActionId = nID;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(csMsg);
    }

    public void RecvRoomAction(TBase _msg)
    {
        // In a ground room the message is handed to GroundRoom and not handled here.
        if (GroundRoom.GetInstance().IsInGroundRoom())
        {
            GroundRoom.GetInstance().Recv_RoomActionMsg(_msg);
            return;
        }
        SCRoomActionMsg scMsg = (SCRoomActionMsg)_msg;
        // The local player's action was already played before it was sent, so the server echo is
        // skipped.
        if (IsSelf(scMsg.CharId))
            return;
        PlaySingleAction(scMsg.CharId, scMsg.ActionId);
    }

    public void AddTutoPlayer(InvitePlayerInfo info)
    {
        RoomMemberInfo memberInfo = new RoomMemberInfo();
        memberInfo.PlayerBaseInfo.Sex = info.Sex;
        memberInfo.ModelId = 1;
        memberInfo.PlayerBaseInfo.Name = info.Name;
        memberInfo.PlayerBaseInfo.HeadIcon = info.HeadIconId;
        // Refreshes download or ready status without starting audition playback.
        UpdateMusicInfo(true, false);
        DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.InviteFriend);
    }

    #region NET
    public void OnStandSit()
    {
        // Acts as a toggle: a selected character who holds a room slot stands up, otherwise the
        // character sits in the first free seat.
        if (GetRoomPlayerInfoFromId(GetCurrentSelectCharId()) != null)
        {
            StandUpById(GetCurrentSelectCharId());
        }
        else
        {
            int iSeatId = GetEmptySeatId();
            // A negative seat ID means every seat is taken.
            if (iSeatId < 0)
            {
                MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.ROOM_ONE_CANT_STANDUP, 1f);
                return;
            }
            SitDownById(GetCurrentSelectCharId(), iSeatId);
        }
    }

    public void StandUpById(long iCharId)
    {
        DancePlayer player = GetRoomPlayerFromId(iCharId);
        if (null == player)
            return;
        if (iCharId == GetSelfCharId())
        {
            // The last seated member cannot stand up, because the room would have no dancers left.
            if (m_listRoomPlayerInfo.Count == 1)
            {
                MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.ROOM_ONE_CANT_STANDUP, 1f);
                return;
            }
            CSStandUpMsg csMsg = new CSStandUpMsg();
            GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(csMsg);
        }
        else
        {
            // Only the leader can move another member to the watchers, and it goes through the
            // server.
            if (IsSelfLeader() && iCharId != GetSelfCharId())
            {
                CSSetRoomWatcher csMsg = new CSSetRoomWatcher();
                csMsg.MemberCharId = iCharId;
                GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(csMsg);
            }
        }
    }

    public void RecvStandUp(TBase _msg)
    {
        SCStandUpMsg retMsg = (SCStandUpMsg)_msg;
        if (retMsg == null)
            return;
        WeddingProcessLogic.Instance.DelWeddingLoversEffect(retMsg.CharId);
        RoomPlayerInfo standInfo = GetRoomPlayerInfoFromId(retMsg.CharId);
        if (standInfo == null || standInfo.MemInfo == null)
            return;
        DancePlayer player = standInfo.Player;
        // A seat ID of -1 marks the member as a watcher. The same player object is added to the
        // observer list before its room entry is removed.
        standInfo.MemInfo.SeatId = -1;
        AddObserverPlayer(standInfo.MemInfo, player);
        // A member who is changing outfits gets the wardrobe effect rebuilt on the moved player.
        if (standInfo.MemInfo.IsChangingAvatar)
        {
            player.ClearWardrobeOperEffect();
            player.ShowWardrobeOperEffect();
            player.UpdateBone();
        }
        RemoveRoomPlayer(retMsg.CharId);
        // Leader rights, team icons and the member's menu are refreshed because the seated list
        // changed.
        EventMgr.Instance.FireEvent(EEventType.MatchRoom_UpdateLeaderRight, IsSelfLeader());
        EventMgr.Instance.FireEvent(EEventType.MatchRoom_ShowTeamIcon);
        EventMgr.Instance.FireEvent(EEventType.MatchRoom_RefreshOperateMenu, retMsg.CharId);
    }
    public void SitDownById(long iCharId, int iSeatId)
    {
        // Seat changes are blocked entirely in wedding rooms.
        if ((IsWeddingRoom()))
        {
            return;
        }
        RoomPlayerInfo leaderInfo = GetLeaderInfo();
        if (leaderInfo == null)
            return;
        // Nobody may sit while the leader is dancing.
        if (leaderInfo.GetStatus() == RoomPlayerInfo.ERoomPlayerStatus.Dancing)
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.DANCING_NOT_SITDOWN, 1f);
            return;
        }
        if (iCharId == GetSelfCharId())
        {
            CSSitDownMsg csMsg = new CSSitDownMsg();
            csMsg.SeatId = (byte)iSeatId;
            GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(csMsg);
        }
        else
        {
            // The leader can pull another character from the watchers into the dancers by sending
            // the current selection.
            if (IsSelfLeader() && iCharId != GetSelfCharId())
            {
                CSSetWatcherToDancer csMsg = new CSSetWatcherToDancer();
                csMsg.WatcherCharId = GetCurrentSelectCharId();
                GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(csMsg);
            }
        }
    }
    #endregion
}
