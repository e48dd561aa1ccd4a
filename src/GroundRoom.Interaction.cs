/*
 * Handles the local player's dealings with other players and scene objects in a ground room: it
 * orders players for display, sends kick, follow, chat, friend and gift requests, reports entering
 * and leaving interactive objects, and drives per-player animation and visibility. The selection
 * actions all read m_iSelectedCharId, which is set outside this file. Follow state (m_isFollowing,
 * m_followTargetPlayer, m_followArrowInst) is set by FollowSelectedPlayer, refreshed by
 * UpdateFollowArrowDir and cleared by RemoveFollowArrow. The enter methods record the last event
 * so that a later leave is reported only for that same event.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public partial class GroundRoom
    {
      /// <summary>
      /// Comparer over a fixed key order: self flag, simple mesh, act, lover, close friend, friend,
      /// distance, then char id. Each key is compared ascending with CompareTo, and a later key is
      /// consulted only when every earlier key is equal, so it returns 0 only when all eight keys
      /// match.
      /// </summary>
      public static int SortByShowRule(GroundRoomPlayer a, GroundRoomPlayer b)
      {
        if (a.SortByIsSelf() == b.SortByIsSelf())
        {
          if (a.SortBySimpleMesh() != b.SortBySimpleMesh())
            return a.SortBySimpleMesh().CompareTo(b.SortBySimpleMesh());
          if (a.SortByAct() != b.SortByAct())
            return a.SortByAct().CompareTo(b.SortByAct());
          if (a.SortByLover() != b.SortByLover())
            return a.SortByLover().CompareTo(b.SortByLover());
          if (a.SortByCloseFriend() != b.SortByCloseFriend())
            return a.SortByCloseFriend().CompareTo(b.SortByCloseFriend());
          if (a.SortByFriend() != b.SortByFriend())
            return a.SortByFriend().CompareTo(b.SortByFriend());
          if (a.SortByDist() != b.SortByDist())
            return a.SortByDist().CompareTo(b.SortByDist());
          return a.SortByCharId().CompareTo(b.SortByCharId());
        }
        // Reached only when the self keys differ, so the self key outranks every other key.
        return a.SortByIsSelf().CompareTo(b.SortByIsSelf());
      }

      public void KickSelectedPlayer()
      {
        // Refuses to kick the controlled player or an id that has no room entry; the removal
        // itself happens only when the server handles the message.
        if (PlayerControl.GetInstance().IsControlPlayer(this.m_iSelectedCharId) || this.GetRoomPlayerInfo(this.m_iSelectedCharId) == null)
          return;
        IxbeLix.CSKickOutRoomMemberMsg csMsg = new IxbeLix.CSKickOutRoomMemberMsg();
        csMsg.MemberCharId = this.m_iSelectedCharId;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(csMsg);
      }

      private void UpdateFollowArrowDir()
      {
        // Runs only while following and while both the self player and the target still have game
        // objects.
        if (!this.m_isFollowing || !(this.m_selfPlayer != null) || !(this.m_selfPlayer.gameObject != null) || !(this.m_followTargetPlayer != null) || !(this.m_followTargetPlayer.gameObject != null))
          return;
        float num = Vector3.Distance(this.m_selfPlayer.gameObject.transform.position, this.m_followTargetPlayer.transform.position);
        // Beyond m_minFollowDistance the arrow turns toward the target; within it, following ends
        // and the arrow is destroyed. With a minimum of 2 and a distance of 1.5, RemoveFollowArrow
        // runs.
        if ((double) num > this.m_minFollowDistance)
        {
          this.m_followArrowInst.transform.LookAt(this.m_followTargetPlayer.transform);
        }
        else
        {
          this.RemoveFollowArrow();
          return;
        }
      }

      public void FollowSelectedPlayer()
      {
        GroundRoomPlayer roomPlayerInfo = this.GetRoomPlayerInfo(this.m_iSelectedCharId);
        // The self player and players without a loaded model cannot be followed.
        if (roomPlayerInfo == null || roomPlayerInfo.IsSelf() || roomPlayerInfo.GetPlayer() == null)
          return;
        // The target is replaced even while already following, so a second call retargets the
        // existing arrow without creating a new one.
        this.m_followTargetPlayer = roomPlayerInfo.GetPlayer();
        // The arrow is created only when a prefab is set, no follow is active and the self player
        // exists.
        if (this.m_followArrowGO != null && !this.m_isFollowing && this.m_selfPlayer != null)
        {
          this.m_isFollowing = true;
          // Clears any leftover instance before a new one is made, so at most one arrow exists.
          this.DeleteFollowArrow();
          this.m_followArrowInst = UnityEngine.Object.Instantiate(this.m_followArrowGO) as GameObject;
          // Parented to the self player's foot so the arrow moves with them; it gets an identity
          // local rotation, the prefab's scale, and sits 0.01 units above the foot point.
          this.m_followArrowInst.transform.parent = this.m_selfPlayer.FootTrans;
          this.m_followArrowInst.transform.localRotation = Quaternion.identity;
          this.m_followArrowInst.transform.localScale = this.m_followArrowGO.transform.localScale;
          this.m_followArrowInst.transform.localPosition = new Vector3(0.0f, 0.01f, 0.0f);
        }
      }

      public void RemoveFollowArrow()
      {
        // Clearing the flag first stops UpdateFollowArrowDir from touching the arrow on later
        // calls.
        this.m_isFollowing = false;
        this.DeleteFollowArrow();
      }

      private void DeleteFollowArrow()
      {
        if (this.m_followArrowInst != null)
        {
          // DestroyImmediate removes the object at once rather than at the end of the frame; the
          // field is then nulled so later null checks treat the arrow as gone.
          UnityEngine.Object.DestroyImmediate(this.m_followArrowInst);
          this.m_followArrowInst = null;
        }
      }

      public void ChatToSelectedPlayer()
      {
        GroundRoomPlayer roomPlayerInfo = this.GetRoomPlayerInfo(this.m_iSelectedCharId);
        // Chat is skipped for ids not in the room and for the self player.
        if (roomPlayerInfo == null || roomPlayerInfo.IsSelf())
          return;
        PlayerChat.Instance.ChatTo(roomPlayerInfo.GetCharId(), roomPlayerInfo.GetPlayerName());
      }

      public void ShowSelectedPlayerBussCard()
      {
        // Passes the selected id through with no room or self check.
        BusinessCardMgr.Instance.ShowBusinessCard(this.m_iSelectedCharId, false);
      }

      public void AddSelectedPlayerFriend()
      {
        FriendLogicMain.Instance.Send_CSAddFriendMsg(this.m_iSelectedCharId, EAddFriendUI.Unused);
      }

      public void PresentToSelectedPlayer()
      {
        // Gifting needs a target other than the controlled player, with a room entry, a loaded
        // model and member info.
        if (PlayerControl.GetInstance().IsControlPlayer(this.m_iSelectedCharId))
          return;
        GroundRoomPlayer roomPlayerInfo = this.GetRoomPlayerInfo(this.m_iSelectedCharId);
        if (roomPlayerInfo == null || null == roomPlayerInfo.GetPlayer())
          return;
        IxbeLix.RoomMemberInfo memberInfo = roomPlayerInfo.GetMemberInfo();
        if (memberInfo == null)
          return;
        // The equipment list is read from the model as currently shown, and the avatar-info list
        // is passed as null.
        List<AvatarEquip> avatarEquipList = roomPlayerInfo.GetPlayer().GetShowAvatarEquipList();
        PresentSystem.Instance.ShowBeginSendPresentUI(memberInfo.PlayerBaseInfo.CharId, memberInfo.PlayerBaseInfo.GuildId, memberInfo.PlayerBaseInfo.Name, memberInfo.PlayerBaseInfo.Sex, (int) memberInfo.ModelId, memberInfo.PlayerBaseInfo.HeadIcon, avatarEquipList, (List<IxbeLix.AvatarInfo>) null, memberInfo.PutOnBadges);
      }

      public void GetPerformanceType(ref bool bActiveStage, ref bool bActiveAvatar)
      {
        // Both flags are reset to true first, so the caller's values are ignored. HideStage clears
        // only the stage flag, HideWing clears both, and any other hide type leaves both true.
        bActiveStage = true;
        bActiveAvatar = true;
        switch (this.m_eHideType)
        {
          case EHideType.HideStage:
            bActiveStage = false;
            break;
          case EHideType.HideWing:
            bActiveAvatar = false;
            bActiveStage = false;
            break;
        }
      }

      private void ApplyPerformance()
      {
        bool IsActiveAvatar = true;
        bool IsActiveStage = true;
        // Only the avatar flag is applied to players here; listeners of the event get the hide
        // type itself.
        this.GetPerformanceType(ref IsActiveStage, ref IsActiveAvatar);
        for (int index = 0; index < this.m_listRoomPlayer.Count; ++index)
        {
          GroundRoomPlayer room_player = this.m_listRoomPlayer[index];
          // Players whose model is not loaded are skipped.
          if (!(null == room_player.GetPlayer()))
            room_player.GetPlayer().ActiveAttachAndParticle(IsActiveAvatar);
        }
        EventMgr.Instance.FireEvent(EEventType.Ground_UpdatePerformance, (object) this.m_eHideType);
      }

      private void DeleteSpringPoint(int iId)
      {
        GroundRoom.SpringPoint springPointInst = this.GetSpringPointInst(iId);
        if (springPointInst == null)
          return;
        // Every player occupying this spring point ends their interaction. When that player is the
        // self player, Ground_DeleteSpring is fired first, with the event still attached.
        for (int index = 0; index < springPointInst.listEvent.Count; ++index)
        {
          SceneObjectInteractive evt = springPointInst.listEvent[index];
          GroundRoomPlayer infoFromEvent = this.GetRoomPlayerInfoFromEvent(evt);
          if (infoFromEvent != null)
          {
            if (infoFromEvent.IsSelf())
              EventMgr.Instance.FireEvent(EEventType.Ground_DeleteSpring, (object) evt);
            this.PlayerEndInteractive(infoFromEvent);
          }
        }
        // The point leaves the list and loses its events only after all occupants have been
        // released.
        this.m_listSpringInst.Remove(springPointInst);
        springPointInst.listEvent.Clear();
        if (!(null != springPointInst.ObjInst))
          return;
        UnityEngine.Object.DestroyImmediate(springPointInst.ObjInst);
      }

      private void ChangeDanceAreaPlayerAnim()
      {
        // An out-of-range index, such as -1 or the list count, leaves all players untouched.
        if (0 > this.m_iDanceAnimIndex || this.m_iDanceAnimIndex >= this.m_listDanceAreaAnim.Count)
          return;
        // Unlike CheckDanceAreaPlayerAnim, this passes only the animation id and no
        // m_fDanceAnimTime.
        ushort wId = this.m_listDanceAreaAnim[this.m_iDanceAnimIndex].M_wId;
        for (int index = 0; index < this.m_listRoomPlayer.Count; ++index)
          this.m_listRoomPlayer[index].PlayDanceAreaAnimation(wId);
      }

      private void CheckDanceAreaPlayerAnim()
      {
        if (0 > this.m_iDanceAnimIndex || this.m_iDanceAnimIndex >= this.m_listDanceAreaAnim.Count)
          return;
        ushort wId = this.m_listDanceAreaAnim[this.m_iDanceAnimIndex].M_wId;
        for (int index = 0; index < this.m_listRoomPlayer.Count; ++index)
          this.m_listRoomPlayer[index].PlayDanceAreaAnimTime(wId, this.m_fDanceAnimTime);
      }

      private void CheckSpringAreaPlayerAnim()
      {
        // Null entries are skipped. Hot-spring players who are neither sitting at a spring point
        // nor finger-guessing get a random spring action, players outside the hot spring who are
        // in the fireworks area get the fireworks animation, and all others are left alone.
        for (int index = 0; index < this.m_listRoomPlayer.Count; ++index)
        {
          GroundRoomPlayer roomPlayer = this.m_listRoomPlayer[index];
          if (roomPlayer != null)
          {
            if (roomPlayer.GetPlayerStatus() == IxbeLix.GroundPlayerStatus.HotSpring)
            {
              if (roomPlayer.GetActionStatus() != IxbeLix.GroundActionStatus.SitSpringPoint && roomPlayer.GetActionStatus() != IxbeLix.GroundActionStatus.FingerGuess)
                roomPlayer.PlayRandomSpringAction();
            }
            else if (roomPlayer.GetActionStatus() == IxbeLix.GroundActionStatus.FireWorksArea)
              roomPlayer.PlayFireworksAnim();
          }
        }
      }

      public void SelfEnterInteractiveObject(object pEvent, bool IsEntryEvent)
      {
        // Because && binds tighter than ||, a player busy with an action is still let through when
        // this is an entry event and they own a multi-ride. Busy, entry event and owner proceeds;
        // busy and not an entry event returns.
        if (pEvent == null || !this.IsInGroundRoom() || this.m_SelfRoomInfo == null || this.m_SelfRoomInfo.IsDoingAction() && (!IsEntryEvent || !this.IsSelfMultiRideOwner()))
          return;
        // Recorded so that SelfLeaveInteractiveObject can ignore leaves from other objects.
        this.m_LastEnterEvent = pEvent;
        EventMgr.Instance.FireEvent(EEventType.Ground_EnterTrigger, pEvent);
      }

      public void SelfEnterBoxObject(object pEvent)
      {
        // Unlike interactive objects, entering a box has no busy-action check.
        if (pEvent == null || !this.IsInGroundRoom())
          return;
        this.m_LastEnterBoxEvent = pEvent;
        EventMgr.Instance.FireEvent(EEventType.Ground_EnterSpringBox, pEvent);
      }

      public void SelfLeaveInteractiveObject(object pEvent)
      {
        // A leave from a different object than the one last entered is ignored; when nothing is
        // recorded, any leave passes and is fired.
        if (pEvent == null || this.m_LastEnterEvent != null && pEvent != this.m_LastEnterEvent)
          return;
        this.m_LastEnterEvent = (object) null;
        EventMgr.Instance.FireEvent(EEventType.Ground_LeaveTrigger, pEvent);
      }

      public void SelfLeaveBoxObject(object pEvent)
      {
        // The recorded box is matched but never cleared here, so it stays until the next box enter
        // replaces it.
        if (pEvent == null || this.m_LastEnterBoxEvent != null && pEvent != this.m_LastEnterBoxEvent)
          return;
        EventMgr.Instance.FireEvent(EEventType.Ground_LeaveSpringBox, pEvent);
      }

      public void SendBeginInteractive(SceneObjectInteractive pEvent)
      {
        GUIGroundRoom groundRoomUi = DynamicUI.GetInstance().GroundRoomUI;
        // The UI is used only as a presence check, and no begin request is sent while an action is
        // already running.
        if (groundRoomUi == null || null == pEvent || this.m_SelfRoomInfo == null || this.m_SelfRoomInfo.IsDoingAction())
          return;
        // Any interactive type not listed below falls back to SitObject.
        IxbeLix.GroundActionStatus iActionStatus = IxbeLix.GroundActionStatus.SitObject;
        switch (pEvent.GetInteractiveType())
        {
          case EInteractiveType.SitSpring:
            iActionStatus = IxbeLix.GroundActionStatus.SitSpringPoint;
            break;
          case EInteractiveType.OnRichDanceShow:
            iActionStatus = IxbeLix.GroundActionStatus.RichPoint;
            break;
          case EInteractiveType.OnPopularityDanceShow:
            iActionStatus = IxbeLix.GroundActionStatus.PopularityPoint;
            break;
          case EInteractiveType.OnCupDanceShow:
            iActionStatus = IxbeLix.GroundActionStatus.CupPoint;
            break;
          case EInteractiveType.OnLevelDanceShow:
            iActionStatus = IxbeLix.GroundActionStatus.LevelPoint;
            break;
          case EInteractiveType.OnFireworksPoint:
            iActionStatus = IxbeLix.GroundActionStatus.FireWorksArea;
            break;
        }
        IxbeLix.CSEnterGroundActionStatus csMsg = new IxbeLix.CSEnterGroundActionStatus();
        csMsg.ActionStatus = (byte) iActionStatus;
        // A spring point sends the event's two int params. A sit object sends its UniqueId and a
        // seat number of the current occupant count, clamped to 0..SitMaxCount, plus one: with 2
        // occupants it sends 3, and a higher count is capped at SitMaxCount + 1. Every other type
        // sends only UniqueId.
        if (iActionStatus == IxbeLix.GroundActionStatus.SitSpringPoint)
        {
          csMsg.ObjId = pEvent.GetIntParam1();
          csMsg.ObjParam = pEvent.GetIntParam2();
        }
        else if (iActionStatus == IxbeLix.GroundActionStatus.SitObject)
        {
          int posCurPlayerNum = pEvent.GetPosCurPlayerNum();
          int num = Mathf.Clamp(posCurPlayerNum, 0, SceneObjectInteractive.SitMaxCount);
          csMsg.ObjId = pEvent.UniqueId;
          csMsg.ObjParam = num + 1;
        }
        else
          csMsg.ObjId = pEvent.UniqueId;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(csMsg);
      }

      public void SendEndInteractive(SceneObjectInteractive pEvent)
      {
        GUIGroundRoom groundRoomUi = DynamicUI.GetInstance().GroundRoomUI;
        // Mirrors SendBeginInteractive but has no busy-action guard, so ending is allowed while an
        // action is running.
        if (groundRoomUi == null || null == pEvent || this.m_SelfRoomInfo == null)
          return;
        IxbeLix.GroundActionStatus iActionStatus = IxbeLix.GroundActionStatus.SitObject;
        switch (pEvent.GetInteractiveType())
        {
          case EInteractiveType.SitSpring:
            iActionStatus = IxbeLix.GroundActionStatus.SitSpringPoint;
            break;
          case EInteractiveType.OnRichDanceShow:
            iActionStatus = IxbeLix.GroundActionStatus.RichPoint;
            break;
          case EInteractiveType.OnPopularityDanceShow:
            iActionStatus = IxbeLix.GroundActionStatus.PopularityPoint;
            break;
          case EInteractiveType.OnCupDanceShow:
            iActionStatus = IxbeLix.GroundActionStatus.CupPoint;
            break;
          case EInteractiveType.OnLevelDanceShow:
            iActionStatus = IxbeLix.GroundActionStatus.LevelPoint;
            break;
          case EInteractiveType.OnFireworksPoint:
            iActionStatus = IxbeLix.GroundActionStatus.FireWorksArea;
            break;
        }
        IxbeLix.CSEnterGroundActionStatus csMsg = new IxbeLix.CSEnterGroundActionStatus();
        // The end request reuses the enter message with status 0; the mapped status only decides
        // whether the spring params are sent.
        csMsg.ActionStatus = 0;
        if (iActionStatus == IxbeLix.GroundActionStatus.SitSpringPoint)
        {
          csMsg.ObjId = pEvent.GetIntParam1();
          csMsg.ObjParam = pEvent.GetIntParam2();
        }
        else
          csMsg.ObjId = pEvent.UniqueId;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(csMsg);
      }
    }
