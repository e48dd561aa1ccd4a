/*
 * Keeps the room's chosen-song queue in order, loads dance animation data for the chosen song,
 * links riders to ride owners, and handles the server messages for joining, adding members,
 * exiting and changing the lock. The join handler drives most of it. It clears the room, stores
 * the room id, password and spring info, creates members, and then applies ride links in a second
 * pass. After that it fills the dance-area animation list, replaces and sorts the song queue, and
 * loads click and follow-arrow effects. The exit handler ends interactions first, then either
 * takes the local player out of the room or removes another member. State shared across these
 * methods includes m_choosedSongList, m_listRoomPlayer, m_SelfRoomInfo, m_bLocked and
 * m_szRoomPassword.
 */
using System;
using IxbeLix;
using Thrift.Protocol;

public partial class GroundRoom
{
    /// <summary>
    /// 将获得的音乐列表排序
    /// 1.是否已完成投票（完成到后到前顺序排列）
    /// 2.是否被顶（前到后顺序排列）
    /// </summary>
    void SortChoosedSongList()
    {
        // A null or empty queue is left as it is, so the sort only ever runs on a real list.
        if (m_choosedSongList == null || m_choosedSongList.MusicList == null || m_choosedSongList.MusicList.Count == 0)
            return;

        // List.Sort is not stable, but the comparer ends on the instance id, so entries with
        // distinct ids always land in the same order.
        m_choosedSongList.MusicList.Sort(CompareChoosedSongList);
    }

    /// <summary>
    /// Orders by Status with the higher value first, then by TopNum with the higher value first,
    /// then by MusiceInstanceId ascending. Example: same Status, A.TopNum 3 and B.TopNum 1 gives
    /// -1, so A comes first. A.Status 0 against B.Status 1 gives 1, so B comes first.
    /// </summary>
    int CompareChoosedSongList(NetGroundMusic musicA, NetGroundMusic musicB)
    {
        // 投票中的歌曲优先排序
        if (musicA.Status != musicB.Status)
        {
            if (musicA.Status < musicB.Status)//投票中的优先处理
                return 1;
            return -1;
        }
        if (musicA.TopNum != musicB.TopNum)
        {
            if (musicA.TopNum > musicB.TopNum)
                return -1;
            return 1;
        }
        if (musicA.MusiceInstanceId < musicB.MusiceInstanceId)
            return -1;
        if (musicA.MusiceInstanceId > musicB.MusiceInstanceId)
            return 1;

        // Reached only when all three keys match, for example when an entry is compared with
        // itself.
        return 0;
    }

    /// <summary>
    /// 加载歌曲动画资源
    /// </summary>
    public void LoadChooseSongAnimAsset(DancePlayer dancePlayer,Int16 musicId,bool initSectionData = false)
    {
        if (dancePlayer == null)
            return;

        // Level and mode are read from the singleton rather than passed in, so they must already
        // be set for the chosen song.
        EMusicLevel eMusicLevel = GetInstance().GetChooseSongLv();
        EDanceMode eDanceMode = GetInstance().GetChooseSongDandceMode();
        // If input data already exists for this mode, song and level, the animation is applied at
        // once; otherwise it is requested from the music loader.
        if (CheckMusicData(eDanceMode, musicId, eMusicLevel))
        {
            this.SetPlayerChooseSongDanceAnim(dancePlayer, initSectionData);
        }
        else
        {
            // The player and the section flag ride along with the load request inside
            // ChooseSongAnimParam.
            SelectMuscMgr.LoadMusicData(eDanceMode, musicId,eMusicLevel,new ChooseSongAnimParam(dancePlayer,initSectionData));
        }
    }

    /// <summary>
    /// 主播放者设置动画数据
    /// </summary>
    public void SetPlayerChooseSongDanceAnim(DancePlayer dancePlayer,bool initSectionData)
    {
        if (dancePlayer == null)
            return;

        // Song id, level and mode come from room fields rather than from parameters, so those
        // fields must be current; the result also replaces m_curDanceData for the room.
        m_curDanceData = GlobalScriptInstanceMgr.Instance._DataLoader.GetDynInputData(m_curSongId, m_chooseSongMusicLv, m_chooseSongDandceMode);
        if (m_curDanceData == null)
            return;

        // The animations loaded onto the player come from the singleton's current dance data; a
        // null list skips loading but still allows the section setup below.
        ActiveDance[] danceList = GetInstance().GetCurDanceData();
        if (danceList != null)
            dancePlayer.LoadGroundRoomAllDanceAnim(danceList);

        if (initSectionData)
        {
            // Section tracking starts at index 1, so vSection must hold at least two entries or
            // the indexer throws.
            m_sectionIndex = 1;
            m_curSectionData = m_curDanceData.vSection[m_sectionIndex];
        }
    }

    /// <summary>
    /// 检查音乐各难度下的数据完备性
    /// </summary>
    private bool CheckMusicData(EDanceMode eMode, Int16 bSound, EMusicLevel bSongLevel)
    {
        ClientDataLoader loader = GlobalScriptInstanceMgr.Instance._DataLoader;

        // Dynamic-style modes are checked before traditional ones. A mode that is neither returns
        // false, which sends LoadChooseSongAnimAsset down the loader path.
        if (MusicDanceMain.IsDynamicStyleMode(eMode, true))
        {
            return loader.GetDynInputData(bSound, bSongLevel, eMode) != null;
        }
        else if (MusicDanceMain.IsTraditionalStyleMode(eMode, true))
        {
            return loader.GetTrdInputData(bSound, bSongLevel, eMode) != null;
        }
        return false;
    }

    /// <summary>
    /// 根据InstanceMusiceId获得已点歌曲表中一首歌曲
    /// </summary>
    public NetGroundMusic GetChoosedSong(long musicInstaneId)
    {
        // A linear scan returns the first entry whose instance id matches and skips null entries;
        // null comes back when the list is missing or has no match.
        if (m_choosedSongList != null &&
            m_choosedSongList.MusicList != null )
        {
            if (m_choosedSongList.MusicList.Count > 0)
            {
                for (int i = 0; i < m_choosedSongList.MusicList.Count; i++)
                {
                    NetGroundMusic groundMusic = m_choosedSongList.MusicList[i];
                    if (groundMusic == null)
                        continue;
                    if (groundMusic.MusiceInstanceId == musicInstaneId)
                    {
                        return groundMusic;
                    }
                }
            }
        }
        return null;
    }
    #region 角色互相骑乘相关
    public void UpdateRoomMemberRideByPlayer(DancePlayer pPlayer, UnityEngine.Transform _RideObject)
    {
        if (null == pPlayer)
            return;

        // Only the first room entry holding this player is refreshed; a player not in the room
        // changes nothing.
        for (int i = 0; i < m_listRoomPlayer.Count; i ++)
        {
            GroundRoomPlayer roomInfo = m_listRoomPlayer[i];
            if (roomInfo.GetPlayer() == pPlayer)
            {
                UpdateRoomMemberRide(roomInfo.GetMemberInfo(), pPlayer, _RideObject);
                break;
            }
        }
    }

    /// <summary>
    /// 刷新ride
    /// </summary>
    private void UpdateRoomMemberRide(RoomMemberInfo pOwnerMemInfo, DancePlayer pRideOwner,UnityEngine.Transform UpdateRideObject = null)
    {
        // The loop index i is the ride slot for each partner. A partner that is missing or has no
        // player is skipped but still uses its index. Example: ids [7, 9] with 7 absent still put
        // 9 in slot 1.
        if (null == pOwnerMemInfo || null == pOwnerMemInfo.RidePartnerCharIds || null == pRideOwner)
            return;

        for (int i = 0; i < pOwnerMemInfo.RidePartnerCharIds.Count; i++)
        {
            Int64 iCharId = pOwnerMemInfo.RidePartnerCharIds[i];
            GroundRoomPlayer ownerRoomInfo = GetRoomPlayerInfo(iCharId);
            if (null == ownerRoomInfo)
                continue;

            DancePlayer pPlayer = ownerRoomInfo.GetPlayer();
            if (null == pPlayer)
                continue;

            //如果角色原本就被骑乘，则换骨骼
            if (pPlayer.IsRideToOther())
            {
                // A partner that is already riding only has its bone moved to slot i with the
                // given object; its action status is left as it is. The join path passes no
                // object, so the default null is used there.
                pPlayer.UpdateRideBone(i, UpdateRideObject);
                continue;
            }
            // The status is set to OnRide before the player attaches, so room status and the ride
            // agree.
            ownerRoomInfo.SetActionStatus(GroundActionStatus.OnRide);
            pPlayer.RideToOther(pRideOwner, i);
        }
    }

    /// <summary>
    /// 解除骑乘关系
    /// </summary>
    private void RemoveMultiRide(GroundRoomPlayer pOwnerRoomInfo)
    {
        if (null == pOwnerRoomInfo)
            return;

        RoomMemberInfo ownerMemInfo = pOwnerRoomInfo.GetMemberInfo();
        if (null == ownerMemInfo)
            return;

        // An owner with no partners returns here, before any lookups.
        if (null == ownerMemInfo.RidePartnerCharIds || ownerMemInfo.RidePartnerCharIds.Count < 1)
            return;

        for (int i = 0; i < ownerMemInfo.RidePartnerCharIds.Count; i++)
        {
            Int64 iCharId = ownerMemInfo.RidePartnerCharIds[i];
            GroundRoomPlayer ownerRoomInfo = GetRoomPlayerInfo(iCharId);
            if (null == ownerRoomInfo || null == ownerRoomInfo.GetPlayer())
                continue;

            // Each found partner goes back to None and leaves the ride; the owner's
            // RidePartnerCharIds list itself is not changed here.
            ownerRoomInfo.SetActionStatus(GroundActionStatus.None);
            ownerRoomInfo.GetPlayer().LeaveOtherRide();
        }
    }

    /// <summary>
    /// 是否可以骑乘别人
    /// </summary>
    public int CanInviteOtherRide(bool bShowTip = false)
    {
        // Returns the ride's bone count while a slot is free, and 0 otherwise. Example: 2 bones
        // with 1 rider returns 2; with 2 riders it returns 0.
        if (m_SelfRoomInfo == null)
            return 0;

        // ControlPlayer is used without a null check, so it must exist when this is called. A
        // player who is riding someone else cannot take riders.
        DancePlayer pPlayer = PlayerControl.GetInstance().ControlPlayer;
        if (pPlayer.IsRideToOther())
        {
            return 0;
        }

        //判断自己能否骑乘别人
        PlayerAspect pAspect = pPlayer.GetAspect(EAvatarParts.Ride);
        if (null == pAspect || 0 == pAspect.iAvatarId || null == pAspect.RideObject)
            return 0;

        BaseAvatar pAvatar = DataLoader.GetInstance().GetBaseAvatar(pAspect.iAvatarId);
        if (null == pAvatar)
            return 0;

        int iBoneCount = pAvatar.GetRideBoneCount();
        if (m_SelfRoomInfo.GetOtherRideCount() >= iBoneCount)
        {
            return 0;
        }
        return iBoneCount;
    }

    /// <summary>
    /// 选取的对象是否骑在控制角色上
    /// </summary>
    public bool IsSelectedPlayerOnMyRide()
    {
        // A selected id of 0 means nothing is selected.
        if (0 == m_iSelectedCharId)
            return false;

        if (null == m_SelfRoomInfo || null == m_SelfRoomInfo.GetMemberInfo())
            return false;

        if (null == m_SelfRoomInfo.GetMemberInfo().RidePartnerCharIds)
            return false;

        return m_SelfRoomInfo.GetMemberInfo().RidePartnerCharIds.Contains(m_iSelectedCharId);
    }

    /// <summary>
    /// 获取身上已有的被骑乘数
    /// </summary>
    public int GetOtherRideCount(Int64 iCharId)
    {
        // Returns 0 outside a ground room and for a character not found in the room.
        if (false == IsInGroundRoom())
            return 0;

        GroundRoomPlayer pRoomPlayer = GetRoomPlayerInfo(iCharId);
        if (null != pRoomPlayer)
            return pRoomPlayer.GetOtherRideCount();
        return 0;
    }

    /// <summary>
    /// 自己有没有多人骑乘权限
    /// </summary>
    public bool IsSelfMultiRideOwner()
    {
        if (null == m_SelfRoomInfo)
            return false;

        // A multi-ride owner must be in OnRide status and have a ride avatar with more bones than
        // current riders. Example: 3 bones and 3 riders returns false.
        if (m_SelfRoomInfo.GetActionStatus() != GroundActionStatus.OnRide)
            return false;
        PlayerAspect pAspect = PlayerControl.GetInstance().ControlPlayer.GetAspect(EAvatarParts.Ride);
        if (null == pAspect || 0 == pAspect.iAvatarId)
            return false;

        BaseAvatar pAvatar = DataLoader.GetInstance().GetBaseAvatar(pAspect.iAvatarId);
        if (null == pAvatar || pAvatar.GetRideBoneCount() <= m_SelfRoomInfo.GetOtherRideCount())
            return false;

        return true;
    }
    #endregion

    #region RoomMessageProcess

    public void Recv_JoinDanceRoomMsg(TBase _Msg)
    {
        IxbeLix.SCJoinDanceRoomMsg Handle = (IxbeLix.SCJoinDanceRoomMsg)_Msg;
        // True only when already in a room with a positive id equal to the message's id. This case
        // keeps the UI and the local player's object instead of rebuilding them.
        bool bChangeRoom = (m_iRoomId > 0 && m_iRoomId == Handle.RoomId);

        // The guild-task flag needs both the isset bit and a positive ValidTime; otherwise it is
        // cleared, and m_ValidTime keeps its old value.
        if (Handle.__isset.validTime && Handle.ValidTime > 0)
        {
            m_IsGuildTaskRoom = true;
            m_ValidTime = Handle.ValidTime;
        }
        else
        {
            m_IsGuildTaskRoom = false;
        }

        // Runs before any new room state below is assigned.
        ClearRoom(bChangeRoom);

        m_iRoomId = Handle.RoomId;
        Publicroom pRoom = DataLoader.GetInstance().GetGroundRoomConf(m_iRoomId);
        if (null != pRoom)
        {
            m_szRoomName = pRoom.PublicRoomName;
        }
        m_iStageId = Handle.StartingScene;

        m_iLeaderId = Handle.LeaderCharId;
        m_LocalRoomState = ERoomLocalState.InRoom;

        // The raw password is stored first. It becomes empty, and the lock flag 0, when the field
        // is unset or empty.
        m_szRoomPassword = Handle.Passwd;
        if (Handle.__isset.passwd && false == string.IsNullOrEmpty(Handle.Passwd))
        {
            //服务端不会主动推送passwd有效标志，由passwd数据中是否含有值判定状态
            m_bLocked = 1;
        }
        else
        {
            m_bLocked = 0;
            m_szRoomPassword = string.Empty;
        }

        // Spring info is taken only when flagged as set; otherwise any earlier value is dropped.
        if (Handle.__isset.showSpringInfo)
        {
            m_InitSpringPoint = Handle.ShowSpringInfo;
        }
        else
        {
            if (m_InitSpringPoint != null)
                m_InitSpringPoint = null;
        }

        // Only a fresh join destroys all dynamic UI, opens the ground-room UI and sets up the
        // local player's room animation.
        if (bChangeRoom == false)
        {
            DynamicUI.GetInstance().DestroyAllUI();

            OpenGroundRoomUI(true);

            PlayerControl.GetInstance().ControlPlayer.SetupGroundRoomAnim();
        }

        if (Handle.Members != null)
        {
            for (int i = 0; i < Handle.Members.Count; i++)
            {
                RoomMemberInfo MemberInfo = Handle.Members[i];
                if (MemberInfo != null && MemberInfo.PlayerBaseInfo != null)
                {
                    // On a same-room join the local player's existing entry is reused and only
                    // stopped if moving; every other member goes through AddRoomPlayer with false.
                    if (bChangeRoom && m_SelfRoomInfo != null && PlayerControl.GetInstance().IsControlPlayer(MemberInfo.PlayerBaseInfo.CharId))
                    {
                        //房间内控制角色不做Recreate操作，只重置状态
                        if (m_SelfRoomInfo.IsMoving())
                            m_SelfRoomInfo.StopMove(true);
                    }
                    else
                    {
                        AddRoomPlayer(MemberInfo, false);
                    }
                }
            }

            for (int i = 0; i < Handle.Members.Count; i++)
            {//骑乘调整放到角色全部创建后，避免出现角色未创建成功的情况
                RoomMemberInfo MemberInfo = Handle.Members[i];
                // Members without base info or without a partner list get no ride update.
                if (MemberInfo == null || MemberInfo.PlayerBaseInfo == null || null == MemberInfo.RidePartnerCharIds)
                    continue;

                DancePlayer pPlayer = GetRoomPlayer(MemberInfo.PlayerBaseInfo.CharId);
                if (null != pPlayer)
                {
                    UpdateRoomMemberRide(MemberInfo, pPlayer);
                }
            }
        }

        // The dance-area list is built from config only while it is empty, so later joins reuse
        // it. Ids are cast to Int16, and ids with no animation data are skipped.
        if (m_listDanceAreaAnim.Count < 1)
        {
            GroundRoomCfg pCfg = DataLoader.GetInstance().GetNewBaseCfg().GroundRoomCfg;
            if (null != pCfg && null != pCfg.DanceAreaActionCfg)
            {
                if (pCfg.DanceAreaActionCfg.ActionIDs.Count > 0)
                {
                    DataLoader pLoader = DataLoader.GetInstance();
                    for (int i = 0; i < pCfg.DanceAreaActionCfg.ActionIDs.Count; i ++)
                    {
                        AnimListTabLine pLine = pLoader.GetAnimData((Int16)pCfg.DanceAreaActionCfg.ActionIDs[i]);
                        if (null == pLine)
                            continue;

                        m_listDanceAreaAnim.Add(pLine);
                    }
                }
            }
        }
        // The dance cycle restarts at the first animation, and its duration comes from that
        // entry's Time.
        if (m_listDanceAreaAnim.Count > 0)
        {
            m_iDanceAnimIndex = 0;
            m_fDanceAnimTime = 0;
            m_fDanceAnimTimeMax = m_listDanceAreaAnim[m_iDanceAnimIndex].Time;
        }

        CreateDanceAreaNudeBipPlayer();

        if (Handle.GoundMusicList != null)
        {
            // The queue is replaced only when the message carries one; otherwise the previous list
            // stays as it was.
            m_choosedSongList = Handle.GoundMusicList;
            SortChoosedSongList();
        }

        // The check interval falls back to 5 when the ini entry is missing, and the running timer
        // restarts from zero.
        m_fCheckAnimTime = DataLoader.GetInstance().GetDefaultIniFloat("GroundRoom", "CheckDanceAreaTime", 5f);
        m_fCurCheckAnimTime = 0f;

        // The click effect is loaded asynchronously on first use. Once it is cached, it is given
        // straight to the local player's touch event.
        if (null == m_ClickEffectObj)
        {
            EffectList clickEffect = DataLoader.GetInstance().GetEffectList(4902);
            if (null != clickEffect)
            {
                ParticleAssetMgr.LoadAsset(clickEffect.M_szPKGName, LoadClickEffectCallback, ParamData.Empty);
            }
        }
        else
        {
            PlayerEasyTouchEvent pTouchEvent = PlayerControl.GetInstance().ControlPlayer.GetControlPlayerMoveEvent();
            if (null != pTouchEvent)
                pTouchEvent.SetClickGroundEffectPrefab(m_ClickEffectObj as UnityEngine.GameObject);
        }

        // The follow-arrow effect is loaded only while no arrow object exists yet.
        if (m_followArrowGO == null)
        {
            EffectList followArrowEfc = DataLoader.GetInstance().GetEffectList(5002);
            if (null != followArrowEfc)
            {
                ParticleAssetMgr.LoadAsset(followArrowEfc.M_szPKGName, LoadFollowArrowAssetCall, ParamData.Empty);
            }
        }

        GUIChatMain.ResetToInitShow();
    }

    /// <summary>
    /// 接收添加房间成员消息
    /// </summary>
    public void Recv_AddRoomMemberMsg(TBase _Msg)
    {
        SCAddRoomMemberMsg Handle = (SCAddRoomMemberMsg)_Msg;

        // Members lacking base info are ignored. Here AddRoomPlayer gets true, unlike the join
        // path, and the sort event carries the new member's char id.
        if (Handle.MemberInfo == null || Handle.MemberInfo.PlayerBaseInfo == null)
            return;

        AddRoomPlayer(Handle.MemberInfo, true);

        EventMgr.Instance.FireEvent(EEventType.Ground_SortPlayerList, Handle.MemberInfo.PlayerBaseInfo.CharId);
    }

    /// <summary>
    /// 接受离开房间消息
    /// </summary>
    public void Recv_ExitRoomMsg(TBase Msg)
    {
        SCExitRoomMsg Handle = (SCExitRoomMsg)Msg;
        // Only an exit message for the local player clears the guild task flag.
        if (PlayerControl.GetInstance().IsControlPlayer(Handle.CharId))
            m_IsGuildTaskRoom = false;

        //清楚当前其他人骑乘
        GroundRoomPlayer Info = GetRoomPlayerInfo(Handle.CharId);
        // Interactions are ended for any known character before the local and remote cases split.
        if (Info != null)
            PlayerEndInteractive(Info);

        if (PlayerControl.GetInstance().IsControlPlayer(Handle.CharId))
        {
            //被踢出来，温馨提示
            if (Handle.KickOut)
            {
                // An empty kicker name shows the plain kick tip; otherwise the kicker's name is
                // inserted into the tip.
                if (string.IsNullOrEmpty(Handle.KickerName))
                {
                    MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.ROOM_SELF_KICK_OUT, 3.0f);
                }
                else
                {// VIP踢人提示
                    MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.VipKickPlayerTips, 3.0f, Handle.KickerName);
                }
            }

            if (IsInGroundRoom())
            {
                DoExitGroundRoom();
            }

            //清楚自己身上的骑乘关系
            RemoveMultiRide(m_SelfRoomInfo);
            return;
        }
        // Other members are removed from the room by char id.
        RemoveRoomPlayer(Handle.CharId);
    }

    /// <summary>
    /// 接收房间锁定状态消息
    /// </summary>
    public void Recv_UpdateRoomLockStateMsg(TBase _BaseMsg)
    {
        SCUpdateRoomLockStateMsg Handle = (SCUpdateRoomLockStateMsg)_BaseMsg;
        // The lock state is copied as received. The password is kept only when the state is 1 and
        // the message carries one; any other state clears it. Listeners are notified in every
        // case.
        m_bLocked = Handle.LockState;

        if (m_bLocked == 1)
        {
            if (Handle.Pswd != null)
            {
                m_szRoomPassword = Handle.Pswd;
            }
            else
            {
                m_szRoomPassword = string.Empty;
            }
        }
        else
        {
            m_szRoomPassword = string.Empty;
        }
        EventMgr.Instance.FireEvent(EEventType.Ground_UpdateLockInfo, null);
    }
    #endregion
}
