/*
 * Runs the ground room's client side of song requests, chair kicking and shared riding, turning UI
 * actions into server requests and server replies into UI, list and animation updates. A
 * gifted-song request to a friend asks the server for the gift count first
 * (Send_CSGetChooseMusicCount), and the reply reopens ShowChoosePresentSongMsgBox with those
 * counts. That box's confirm callback sends the song add, and Recv_SCAddGroundMusic appends the
 * result to m_choosedSongList. Recv_SCTopGroundMusic re-sorts that list, and Recv_SCPlayMusic
 * resets the dance progress and drops the entry now playing. Kicking and riding share the selected
 * character id and the UI's current interactive object, and they confirm costs or invites through
 * MessageBox callbacks that get the target char id back as an object parameter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Thrift.Protocol;
using IxbeLix;
using UnityEngine;

public partial class GroundRoom
{
    #region 选歌

    /// <summary>
    /// 点选选择陪跳信息后，服务器返回赠送次数
    /// </summary>
    /// <param name="charId">赠送目标</param>
    /// <param name="isFriend">是否为好友赠送</param>
    /// <param name="msg">服务器返回的赠送次数信息</param>
    public void ShowChoosePresentSongMsgBox(long charId, bool isFriend = false, IxbeLix.SCGetChooseMusicCount msg = null)
    {
        // The song is read from the UI's current selection rather than passed in, so without the
        // ground-room UI nothing can be shown.
        GUIGroundRoom guiGroundRoom = DynamicUI.GetInstance().GroundRoomUI;
        if(null == guiGroundRoom)
            return;

        // Any missing level of the config chain (base config, ground-room config, song config)
        // ends the call silently with no box.
        NewBaseCfg groundRoomCfg = DataLoader.GetInstance().GetNewBaseCfg();

        if(groundRoomCfg == null || groundRoomCfg.GroundRoomCfg == null)
            return;

        var cfg = groundRoomCfg.GroundRoomCfg.ChooseSongCfg;
        if(cfg == null)
            return;

        int iMusicId = guiGroundRoom.GetSelectedSongId();
        MusicListTabLine musicLine = DataLoader.GetInstance().GetMusicList(iMusicId);
        if(musicLine == null)
            return;

        string msgTxt = string.Empty;

        //被赠送者
        string strName = string.Empty;
        // If the recipient is not a room member or has no base info, strName stays empty and the
        // message is still formatted with a blank name.
        IxbeLix.RoomMemberInfo roomMemInfo = GetRoomMemberInfo(charId);
        if(roomMemInfo != null && roomMemInfo.PlayerBaseInfo != null)
            strName = roomMemInfo.PlayerBaseInfo.Name;

        // The friend branch needs the server's count reply; called without it, the method returns
        // before any box is built.
        if(isFriend)
        {
            if(msg == null)
                return;
            string strValue = string.Empty;
            MESSAGE_ID relationMsgID = MESSAGE_ID.NONE;
            // A relation type outside these three cases leaves relationMsgID at NONE, so msgTxt
            // stays empty and the check at the box creation below shows nothing.
            switch(msg.RelationType)
            {
                case (int)RelationType.COMMON_FRIEND:
                    {
                        relationMsgID = MESSAGE_ID.Ground_FriendValue;
                        break;
                    }
                case (int)RelationType.CLOSE_FRIEND:
                    {
                        relationMsgID = MESSAGE_ID.Ground_CloseFriendValue;
                        break;
                    }
                case (int)RelationType.LOVERS:
                    {
                        relationMsgID = MESSAGE_ID.Ground_LoverValue;
                        break;
                    }
            }

            if(relationMsgID != MESSAGE_ID.NONE)
            {
                strValue = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(relationMsgID);

                // CurCount is the number of gifts already made, so the first text shows CurCount +
                // 1 as this gift's ordinal; e.g. CurCount 2 and MaxCount 4 give 3 of 4, while
                // CurCount 4 and MaxCount 4 pick the max-reached text.
                if(msg.CurCount < msg.MaxCount)
                    //选歌，歌曲将记为：AA歌曲(ID:18)  AA的好感度：10/100，已经赠送2首我的歌曲
                    msgTxt = StringFormat.Format(MESSAGE_ID.Ground_ChoosePresentSongConfirm, msg.CurCount + 1, strName, msg.MaxCount, strValue);
                else
                    //选歌，AA的好感度：100/100，已经赠送4首我的歌曲，无法继续赠送
                    msgTxt = StringFormat.Format(MESSAGE_ID.Ground_ChoosePresentSongMaxConfirm, strName, strValue);
            }
        }
        else
            //选歌完毕歌曲将进入备选，选中歌曲将被AA赠送，将消耗 500 音符币，您现在拥有 789021 音符币
            msgTxt = StringFormat.Format(MESSAGE_ID.Ground_ChooseSongPresentCostTips, strName, musicLine.M_szName);

        // The price shown in the box comes from the song config, SongConsumeCurrencyType mapped to
        // a display number type plus SongConsumeCurrencyNumber. It is the same for both friend and
        // non-friend texts.
        NumberType eHasNumberType = GlobalFunction.GetNumberTypeByCostType(cfg.SongConsumeCurrencyType);

        if(!string.IsNullOrEmpty(msgTxt))
        {
            // charId rides along as the box's parameter and comes back as the object param of
            // ChoosePresentSongConfirm.
            MessageBox.Instance.CreateMoneyCostMsgBox(msgTxt,
                                                      eHasNumberType,
                                                      cfg.SongConsumeCurrencyNumber,
                                                      ChoosePresentSongConfirm,
                                                      null, null,
                                                      charId);
        }
    }

    //台词选歌的消息确认
    private void ChoosePresentSongConfirm(bool bOK, object param)
    {
        // A cancelled box sends nothing.
        if(!bOK)
            return;

        GUIGroundRoom guiGroundRoom = DynamicUI.GetInstance().GroundRoomUI;
        if(null == guiGroundRoom)
            return;

        // The song id is read again at confirm time, so the song sent is whatever the UI has
        // selected when the player confirms. An id of 0 counts as no selection and nothing is
        // sent.
        if(0 != guiGroundRoom.GetSelectedSongId())
        {
            // param is the charId boxed when the box was created; it is turned back into a long
            // through its string form.
            long charId = long.Parse(param.ToString());
            Send_CSAddGroundMusic(guiGroundRoom.GetSelectedSongId(), charId);
        }
    }
    

    //请求赠送歌信息
    public void Send_CSGetChooseMusicCount(long charId)
    {
        // The server replies with SCGetChooseMusicCount, which Recv_SCGetChooseMusicCount turns
        // into the friend version of the gift box.
        IxbeLix.CSGetChooseMusicCount BaseMsg = new IxbeLix.CSGetChooseMusicCount();
        BaseMsg.ToCharId = charId;

        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(BaseMsg);
    }
    //赠送歌信息返回
    public void Recv_SCGetChooseMusicCount(TBase _msg)
    {
        SCGetChooseMusicCount msg = (SCGetChooseMusicCount)_msg;
        GUIGroundRoom guiGroundRoom = DynamicUI.GetInstance().GroundRoomUI;
        if(null == guiGroundRoom)
            return;
        // The target char id comes back in the reply, so no client state has to be kept between
        // the request and the answer.
        ShowChoosePresentSongMsgBox(msg.ToCharId, true, msg);
    }
    //请求赠送音乐
    public void Send_CSAddGroundMusic(short musicId, long toCharId)
    {
        // The server's answer arrives as SCAddGroundMusic in Recv_SCAddGroundMusic.
        IxbeLix.CSAddGroundMusic BaseMsg = new IxbeLix.CSAddGroundMusic();
        BaseMsg.MusiceId = musicId;
        BaseMsg.ToCharId = toCharId;

        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(BaseMsg);
    }

    //赠送音乐结果返回
    public void Recv_SCAddGroundMusic(TBase _msg)
    {
        SCAddGroundMusic msg = (SCAddGroundMusic)_msg;

        // The chosen-song list is created on first use. Every result is appended, whoever chose
        // the song.
        if(null == m_choosedSongList.MusicList)
            m_choosedSongList.MusicList = new List<NetGroundMusic>();

        m_choosedSongList.MusicList.Add(msg.Music);

        // The success tip appears only when the song's chooser is the locally controlled player;
        // other players' choices only update the list.
        if(msg.Music != null && msg.Music.PlayerBase != null && msg.Music.PlayerBase.CharId == PlayerControl.GetInstance().GetControlPlayerCharId())
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.Ground_ChooseSongSuccessTips, 2);
            string strTips = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxtString(MESSAGE_ID.Ground_ChooseSongSuccessTips);
        }

        //显示在已经选择列表(包括自己和其他人)
        EventMgr.Instance.FireEvent(EEventType.Ground_AddNewChooseSong, msg.Music);
    }

    #region 优先播放已经点播的歌曲
    //优先播放已经点播的歌曲  
    public void Send_CSTopGroundMusic(long musicInstanceId)
    {
        // Songs are moved up by instance id, the id of one entry in the chosen list, not by music
        // id.
        IxbeLix.CSTopGroundMusic BaseMsg = new IxbeLix.CSTopGroundMusic();
        BaseMsg.MusiceInstanceId =
                                       musicInstanceId;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(BaseMsg);
    }

    //请求优先播放已经点播的歌曲成功
    public void Recv_SCTopGroundMusic(TBase _msg)
    {
        IxbeLix.SCTopGroundMusic msg = (IxbeLix.SCTopGroundMusic)_msg;
        // An instance id that is not in the chosen list is ignored with no event.
        IxbeLix.NetGroundMusic data = GetChoosedSong(msg.MusiceInstanceId);
        if(data != null)
        {
            // TopNum is stored before SortChoosedSongList runs, so the new priority decides the
            // order, and listeners of Ground_TopChoosedSong see the list already sorted.
            data.TopNum = msg.TopNum;
            SortChoosedSongList();

            EventMgr.Instance.FireEvent(EEventType.Ground_TopChoosedSong, null);
        }
    }
    #endregion
    #endregion

    //播放点播歌曲
    public void Recv_SCPlayMusic(TBase _msg)
    {
        IxbeLix.SCPlayMusic msg = (IxbeLix.SCPlayMusic)_msg;

        //被点播歌曲开始播放, 重置跳舞Idx, 播放时间
        haveChoosedSong = false;
        // The dance index, play time, section index and current dance and section data are all
        // cleared so the new song's dance starts from its beginning.
        m_danceIndex = 0;
        m_curSongPlayingTime = 0.0F;

        m_sectionIndex = 0;   //当前跳舞段落序号  
        m_curDanceData = null;
        m_curSectionData = null;
        // With no list yet, the removal is skipped but the now-playing UI below is still updated.
        if(null != m_choosedSongList.MusicList)
        {
            //跳舞区域玩家播放idle动画
            this.AllDanceAreaPlayerStopAnim();

            //从选歌列表中移除
            int i = 0;
            IxbeLix.NetGroundMusic tempdata;
            // A while loop with a manual index is used so RemoveAt can run inside it. It stops
            // after the first entry with PLAY status, so one entry at most is removed and the
            // update event fires once. Null entries are stepped over.
            while(i < m_choosedSongList.MusicList.Count)
            {
                tempdata = m_choosedSongList.MusicList[i];
                if(tempdata == null)
                {
                    i++;
                    continue;
                }

                if(tempdata.Status == IxbeLix.NetGroundMusicStatus.PLAY)
                {
                    m_choosedSongList.MusicList.RemoveAt(i);
                    EventMgr.Instance.FireEvent(EEventType.Ground_UpdateHasChoosedSongList, null);
                    break;
                }
                i++;
            }
        }

        GUIGroundRoom guiGroundRoom = DynamicUI.GetInstance().GroundRoomUI;
        if(null != guiGroundRoom)
        {
            // The now-playing display takes the song from the message itself, not from the removed
            // list entry.
            guiGroundRoom.UpdateCurPlayingMusic(msg.PlayMusic);
        }
    }

    private void AllDanceAreaPlayerStopAnim()
    {
        // Only entries with a live player object switch to idle; null entries or entries without a
        // player are skipped.
        List<GroundRoomPlayer> list = GetDanceAreaPlayerList();
        for(int i = 0; i < list.Count; i++)
        {
            GroundRoomPlayer data = list[i];
            if(null != data && null != data.GetPlayer())
            {
                data.GetPlayer().PlayIdleAnimation();
            }
        }
    }

    #region 踢人

    /// <summary>
    /// 点选踢人，由于是物件内玩家，无物件UID，不能用物件体系，走玩家体系
    /// </summary>
    /// <param name="charId"></param>
    public void ReqCSkickOutChair(long charId)
    {
        // Without the kicking config nothing happens. If the bag holds at least one kick card, the
        // kick request is sent at once. Otherwise a cost box offers the quick-conversion price,
        // and ChairKickCostConfirm sends the kick on OK.
        NewBaseCfg groundRoomCfg = DataLoader.GetInstance().GetNewBaseCfg();
        if(groundRoomCfg == null || groundRoomCfg.GroundRoomCfg == null || groundRoomCfg.GroundRoomCfg.SpringsFacilitiesKickingCfg == null)
            return;

        var cfg = groundRoomCfg.GroundRoomCfg.SpringsFacilitiesKickingCfg;

        if(0 < Bag.Instance.GetItemCount(cfg.KickingCardID))
            Send_CSkickOutChair(charId);
        else
        {
            NumberType eHasNumberType = GlobalFunction.GetNumberTypeByCostType(cfg.QuickConversionCurrencyType);

            MessageBox.Instance.CreateMoneyCostMsgIdBox(MESSAGE_ID.Ground_NoChairKickCard_Tips, eHasNumberType,
                                                        cfg.QuickConversionCurrencyNumber,
                                                        ChairKickCostConfirm,
                                                        charId);
        }
    }

    private void ChairKickCostConfirm(bool bOK, object param)
    {
        if(bOK)
        {
            // param is the long boxed by ReqCSkickOutChair, so it is unboxed directly.
            Send_CSkickOutChair((long)param);
        }
    }

    /// <summary>
    /// 发送将某玩家踢出椅子
    /// </summary>
    /// <param name="charId">被踢的玩家，当踢出自身时，发送为0</param>
    public void Send_CSkickOutChair(long charId)
    {
        GUIGroundRoom guiGroundRoom = DynamicUI.GetInstance().GroundRoomUI;
        if(null == guiGroundRoom)
            return;

        // ObjId comes from the UI's current interactive object, the chair the local player is
        // working with; without the UI nothing is sent.
        IxbeLix.CSKickOutChair BaseMsg = new CSKickOutChair();
        BaseMsg.CharId = charId;
        BaseMsg.ObjId = guiGroundRoom.GetInteractiveObjUID();
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(BaseMsg);
    }

    /// <summary>
    /// 收到踢人椅子的消息
    /// </summary>
    /// <param name="_msg"></param>
    public void Recv_SCkickOutChair(TBase _msg)
    {
        SCKickOutChair msg = (SCKickOutChair)_msg;

        // Both the kicker's and the kicked player's status records are needed; if either is
        // missing the message is dropped.
        if(msg.Kick == null || msg.Kicked == null)
            return;
        // The kicked record is pointed at the kicker's object and parameter, so after both are
        // applied in order the kicker holds the chair the kicked player left.
        msg.Kicked.ObjParam = msg.Kick.ObjParam;
        msg.Kicked.ObjId = msg.Kick.ObjId;

        GroundRoomPlayer kickPlayer = GetRoomPlayerInfo(msg.Kicked.CharId);
        bool bKickControlPlayer = PlayerControl.GetInstance().IsControlPlayer(msg.Kicked.CharId);
        // kickPlayer is the player being removed, looked up by the kicked char id. It may be
        // null when the kicked char id is not known to the room, and the wardrobe effect is then
        // skipped. The wardrobe effect is cleared before the status change and replayed
        // after it, except for the local player.
        if(kickPlayer != null && kickPlayer.isChangingAvt && !bKickControlPlayer)
        {
            kickPlayer.GetPlayer().ClearWardrobeOperEffect();
        }

        Recv_EnterGroundActionStatus(msg.Kicked);
        Recv_EnterGroundActionStatus(msg.Kick);

        if(kickPlayer != null && kickPlayer.isChangingAvt && !bKickControlPlayer)
        {
            //换装动作播放
            kickPlayer.GetPlayer().ShowWardrobeOperEffect();
        }

        GUIGroundRoom guiGroundRoom = DynamicUI.GetInstance().GroundRoomUI;
        // The player is looked up again after both status changes. When the kicked player is the
        // local one, the interactive buttons for the object are rechecked.
        GroundRoomPlayer kickedPlayer = GetRoomPlayerInfo(msg.Kicked.CharId);

        if(kickedPlayer != null && guiGroundRoom != null && kickedPlayer.IsSelf())
        {
            SceneObjectInteractive curEvent = GetInteractiveEvent(msg.Kicked.ObjId);
            guiGroundRoom.OnCheckInteractiveBtnState(curEvent);
        }
    }

    #endregion

    #region 搭档邀请骑乘
    public void OnClickInviteRide()
    {
        // Acts as a toggle: a selected player already on my ride is removed as a kickout
        // (bSelfExit false); otherwise an invite is sent.
        if(IsSelectedPlayerOnMyRide())
        {
            Send_CSReqExitRideStatus(false);
        }
        else
        {
            Send_CSInviteRideTogether();
        }
    }

    /// <summary>
    /// 发送组队搭档邀请
    /// </summary>
    public void Send_CSInviteRideTogether()
    {
        // CanInviteOtherRide yields the seat number to offer; 0 means no seat, and the invite is
        // dropped.
        if(!CanInviteOtherPlayer(true, true))
            return;

        int posNum = CanInviteOtherRide(true);
        if(posNum == 0)
            return;

        GroundRoomPlayer player = GetRoomPlayerInfo(m_iSelectedCharId);
        if(null == player || null == player.GetPlayer())
        {
            return;
        }

        IxbeLix.CSInviteRideTogether BaseMsg = new IxbeLix.CSInviteRideTogether();
        BaseMsg.TargetCharId = this.m_iSelectedCharId;
        BaseMsg.PosNum = posNum;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(BaseMsg, 1.0f, true);
        // The sent tip shows right after sending, before any answer from the invitee.
        MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.ROOM_ACTION_SEND_TIP, 2);
    }

    /// <summary>
    /// 发送组队搭档离开
    /// </summary>
    public void Send_CSReqExitRideStatus(bool bSelfExit)
    {
        // A self exit uses the controlled player's id and is flagged as not a kickout; otherwise
        // the selected player is removed and Kickout is true.
        long exitCharId = 0;
        if(bSelfExit)
            exitCharId = PlayerControl.GetInstance().GetControlPlayerCharId();
        else
            exitCharId = m_iSelectedCharId;

        GroundRoomPlayer player = GetRoomPlayerInfo(exitCharId);
        if(player == null)
            return;

        IxbeLix.CSReqExitRideStatus BaseMsg = new IxbeLix.CSReqExitRideStatus();
        BaseMsg.CharId = exitCharId;
        BaseMsg.Kickout = !bSelfExit;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(BaseMsg, 2f, true);
    }

    /// <summary>
    /// 发送响应搭档邀请，param指邀请者charId
    /// </summary>
    /// <param name="param"></param>
    public void Send_CSRespInviteRideTogether(bool bAgree, object param)
    {
        // param is the inviter's char id boxed by Recv_SCBeInvitedRideTogether; bAgree is the
        // player's answer in that box.
        if(param == null)
            return;

        IxbeLix.CSRespInviteRideTogether BaseMsg = new IxbeLix.CSRespInviteRideTogether();
        BaseMsg.SrcCharId = (long)param;
        BaseMsg.IsAgreed = bAgree;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(BaseMsg);
    }

    /// <summary>
    /// 收到组队搭档被邀请的消息
    /// </summary>
    /// <param name="BaseMsg"></param>
    public void Recv_SCBeInvitedRideTogether(TBase BaseMsg)
    {
        IxbeLix.SCBeInvitedRideTogether msg = (IxbeLix.SCBeInvitedRideTogether)BaseMsg;

        GroundRoomPlayer player = GetRoomPlayerInfo(msg.SrcCharId);
        if(player == null || null == player.GetPlayer())
            return;
        // The inviter id is boxed as the box parameter so Send_CSRespInviteRideTogether can name
        // the inviter in its reply.
        MessageBox.Instance.CreateMessageIdBox(MESSAGE_ID.Ground_BeInvited_Ride, Send_CSRespInviteRideTogether, (object)msg.SrcCharId, player.GetPlayer().PlayerName);
    }

    /// <summary>
    /// 被踢下或自己解除搭档状态
    /// </summary>
    /// <param name="BaseMsg"></param>
    public void Recv_SCExitRideStatus(TBase BaseMsg)
    {
        IxbeLix.SCExitRideStatus msg = (IxbeLix.SCExitRideStatus)BaseMsg;

        GroundRoomPlayer player = GetRoomPlayerInfo(msg.CharId);
        if(player == null)
            return;

        // Kickout chooses which of two tip messages is shown, one for being removed and one for
        // leaving; the player's name fills the text.
        MESSAGE_ID tipsID = (MESSAGE_ID)(msg.Kickout ? 51606 : 51605);

        MessageBox.Instance.CreateTipIdBox(tipsID, 2.0f, player.GetPlayerName());
    }

    #endregion
}
