using System;
using System.Runtime.CompilerServices;
using UnityEngine;

public partial class MusicDanceMain
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Send_ShowFinish()
	{
		if (!MatchRoom.Instance.IsSelfObserver())
		{
			IxbeLix.CSShowFinishMsg cSShowFinishMsg = new IxbeLix.CSShowFinishMsg();
			m_ClientNetwork.StartSendMsg(cSShowFinishMsg);
		}
	}

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Recv_BeginShow(Thrift.Protocol.TBase Msg)
	{
		m_bIsPlaying = true;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Recv_StartDance(Thrift.Protocol.TBase Msg)
	{
		m_bIsPlaying = true;
		if (MatchRoom.Instance.IsSelfObserver())
		{
			SetAthleticsState(EAthleticsState.BEGIN_STATE_SHOWNOW);
			if (m_DynamicUI.AthleticsPublicUI != null)
			{
				m_DynamicUI.AthleticsPublicUI.VisbleMusicInfo(false);
			}
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Recv_DanceStatus(Thrift.Protocol.TBase Msg)
	{
		IxbeLix.SCDanceStatusMsg sCDanceStatusMsg = (IxbeLix.SCDanceStatusMsg)Msg;
		DancePlayer roomPlayerFromId = MatchRoom.Instance.GetRoomPlayerFromId(sCDanceStatusMsg.CharId);
		if (null != roomPlayerFromId)
		{
			roomPlayerFromId.PlayInputFail();
		}
	}

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Recv_RestartDance(Thrift.Protocol.TBase Msg)
	{
	}

	/// <summary>
	/// Order matters: the view settings are saved before the per-player effects are torn down, and
	/// the stage is deleted last, after every effect that may hang on it has been released.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void ExitDancingRoomClearData()
	{
		InDanceRoom = false;
		ShowStatUI(false);
		SoundTools.StopMusic();
		SoundTools.TweenMusicVolume(SoundTools.EMusicVolumeType.Common, false, false);
		RefreshHide(EHideType.None);
		ConfigDB.SaveDataInt(RRM_SAVEDATA.RRM_Athletics_FixedCam, Convert.ToInt32(FixedCam));
		ConfigDB.SaveDataInt(RRM_SAVEDATA.RRM_Athletics_HideType, (int)HideType);
		MatchRoom instance = MatchRoom.Instance;
		int roomPlayerCount = instance.GetRoomPlayerCount();
		// Null slots are skipped, so rooms with empty seats are cleaned without error.
		for (int i = 0; i < roomPlayerCount; i++)
		{
			DancePlayer roomPlayerByIndex = instance.GetRoomPlayerByIndex(i);
			if (null == roomPlayerByIndex)
			{
				continue;
			}
			roomPlayerByIndex.SetShowRideWingType(DataLoader.GetInstance().GetShowRideWingType(GUIDefines.UI_ASSET_ID.MatchRoom, 1));
			FashionCenterMgr.GetInstance().DestroyPlayerFootEffect(roomPlayerByIndex, false);
			FashionCenterMgr.GetInstance().DestroyPlayerHandEffect(roomPlayerByIndex);
		}
		// Each effect list is destroyed item by item and then cleared, so a second call finds
		// empty lists and destroys nothing twice.
		if (m_iFashionEffList != null)
		{
            for (int i = 0; i < m_iFashionEffList.Count; i++)
			{
                VipAssetMgr.Instance.Destroy(m_iFashionEffList[i]);
			}
			m_iFashionEffList.Clear();
		}
		if (m_iFashionHandTrailList != null)
		{
            for (int j = 0; j < m_iFashionHandTrailList.Count; j++)
			{
                VipAssetMgr.Instance.Destroy(m_iFashionHandTrailList[j]);
			}
			m_iFashionHandTrailList.Clear();
		}
		if (m_iFashionFootEffLst != null)
		{
            for (int k = 0; k < m_iFashionFootEffLst.Count; k++)
			{
				VipAssetMgr.Instance.Destroy(m_iFashionFootEffLst[k]);
			}
			m_iFashionFootEffLst.Clear();
		}
		if (IsDynamicStyleMode(DanceMode, false))
		{
            DynamicLogicMain.Instance.ClearDynData();
		}
		if (null != m_PlayerControl.ControlPlayer)
		{
			m_PlayerControl.ControlPlayer.StopSingPlayerAnim(true);
		}
		ReleasePlayEffect();
		StageMgr.Instance.DeleteStage();
	}

	/// <summary>
	/// Clears room data before the room change, so the invite room or the exit handling starts from
	/// a reset dance state.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SelfExitDanceRoom(bool bToInviteRoom)
	{
		AnnounceManager.getInstance().SetIsInAnnounce(false);
		ExitDancingRoomClearData();
		ResetData();
		if (bToInviteRoom)
		{
			MatchRoom.Instance.ExitFromDanceToRoom();
			MatchRoom.Instance.OpenMatchRoomUI(false);
		}
		else
		{
			MatchRoom.Instance.OnPlayerExitRoom(m_PlayerControl.GetControlPlayerCharId());
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Recv_ExitRoom(Thrift.Protocol.TBase Msg)
	{
		IxbeLix.SCExitRoomMsg sCExitRoomMsg = (IxbeLix.SCExitRoomMsg)Msg;
		MatchRoom.Instance.ShowPlayerQuitTip(sCExitRoomMsg.CharId, sCExitRoomMsg.KickOut, sCExitRoomMsg.KickerName);
		// Our own exit runs the full local cleanup; other players are only removed from the room.
		if (m_PlayerControl.IsControlPlayer(sCExitRoomMsg.CharId))
		{
			SelfExitDanceRoom(false);
		}
		else
		{
			MatchRoom.Instance.OnPlayerExitRoom(sCExitRoomMsg.CharId);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void RoomBegin(int iStageId, int iLightMapId)
	{
		LoadPlayEffect(DanceMode);
		SetupEnterDanceRoom(DanceMode, GetDanceData(), null);
		MatchRoom.Instance.CreateTourBoss();
		StageMgr.Instance.EnterStage(iStageId, iLightMapId, new ParamData(new LoadStageParam(EStageType.Dance, 0)));
		MusicPlayBegin();
		// Any music that was playing is stopped only after MusicPlayBegin, then the volume is
		// tweened to the dancing level.
		SoundTools.StopMusic();
		SoundTools.TweenMusicVolume(SoundTools.EMusicVolumeType.Dancing, true, true);
		UICamera.TouchEffFlag = false;
		// Assumes a control player exists here; unlike the exit path, no null check is made.
		m_PlayerControl.ControlPlayer.ResetPlayerAnimations();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SelfInputFail()
	{
		// Observers send nothing, and a status is sent only when PlayInputFail reports that a fail
		// was actually played, so repeated fails do not flood the server.
		if (!MatchRoom.Instance.IsSelfObserver() && m_PlayerControl.ControlPlayer.PlayInputFail())
		{
			IxbeLix.CSDanceStatusMsg cSDanceStatusMsg = new IxbeLix.CSDanceStatusMsg();
			cSDanceStatusMsg.Status = 0;
			m_ClientNetwork.StartSendMsg(cSDanceStatusMsg);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SelfInputSuccess()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool HasMusicData(EDanceMode eMode, int iMusic, EMusicLevel eLevel)
	{
		MusicListTabLine musicData = m_ClientDataLoader.GetMusicData(iMusic);
		if (musicData == null)
		{
			return false;
		}
		// The Max level means "any level": only whether the song has data for the mode is checked.
		if (eLevel == EMusicLevel.EMusicLevel_Max)
		{
			return musicData.IsHaveMusicData(eMode);
		}
		if (IsDynamicStyleMode(eMode, false))
		{
			return musicData.IsDynHaveLevel(eLevel);
		}
		if (IsTraditionalStyleMode(eMode, false))
		{
			return musicData.IsTrd2HaveLevel(eLevel);
		}
		if (IsDynamicLoversMode(eMode))
		{
			return musicData.IsLvsDynHaveLevel(eLevel);
		}
		if (IsTraditionalLoversMode(eMode))
		{
			return musicData.IsLvsTrdHaveLevel(eLevel);
		}
		// Modes that fit none of the four families report no data.
		return false;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private bool SetMusicData(EDanceMode eMode, short bSound, byte bSongLevel)
	{
		DanceMode = eMode;
		// Passing true here, unlike the false used by HasMusicData, likely widens the mode family;
		// lovers modes are expected to load through one of these two branches.
		if (IsDynamicStyleMode(DanceMode, true))
		{
			DynamicLogicMain.Instance.DynData = m_ClientDataLoader.GetDynInputData(bSound, (EMusicLevel)bSongLevel, eMode);
			// Missing input data for this song, level and mode makes the load fail, and the
			// countdown timing is left unset.
			if (DynamicLogicMain.Instance.DynData == null)
			{
				return false;
			}
			InitCountDownEffectTime();
			return true;
		}
		if (IsTraditionalStyleMode(DanceMode, true))
		{
			return TraditionMode.Instance.SetMusicData(bSound, bSongLevel, eMode);
		}
		return false;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Recv_DanceMarkResult(Thrift.Protocol.TBase Msg)
	{
		// While a story plays, the whole message is queued and replayed later through this same
		// method, and nothing below runs now.
		if (StoryManager.GetInstance().IsPlayingStory())
		{
			StoryManager.GetInstance().AddDelayCallMsg(Recv_DanceMarkResult, Msg);
			return;
		}
		else
		{
			m_bRecvRltMsg = true;
			if (m_WaitResultMsgBoxID != -1)
			{
				MessageBox.Instance.CloseMessageBox_NoCallback(m_WaitResultMsgBoxID);
			}
		}
		// A null message can still close the waiting box and set the received flag above; it only
		// skips the result parsing.
		if (Msg == null)
		{
			return;
		}
		IxbeLix.SCDanceMarkResultMsg sCDanceMarkResultMsg = (IxbeLix.SCDanceMarkResultMsg)Msg;
		CurrGameCoupon = sCDanceMarkResultMsg.Coupon;
		CurrGameCup = sCDanceMarkResultMsg.Cup;
		CurrGameExp = sCDanceMarkResultMsg.Exp;
		CurrGameRoomTotalPerfect = sCDanceMarkResultMsg.TotalPerfect;
		CurrGameRoomTotalGreat = sCDanceMarkResultMsg.TotalGreat;
		CurrGameRoomTotalGood = sCDanceMarkResultMsg.TotalGood;
		CurrGameRoomTotalMiss = sCDanceMarkResultMsg.TotalMiss;
		CurrGameRoomTotalMark = sCDanceMarkResultMsg.TotalMark;
		CurrGameRoomTotalMaxPerfectCombo = sCDanceMarkResultMsg.TotalMaxPerfectCombo;
		CurrGameRoomTotalMaxCombo = sCDanceMarkResultMsg.TotalMaxCombo;
		CurrGameRoomTotalMarkRate = sCDanceMarkResultMsg.TotalMarkRate;
		CurrGameRoomTotalMasterPerfectRate = sCDanceMarkResultMsg.TotalMasterPerfectRate;
		CurrGameRoomAvgGrade = (EScoreRank)sCDanceMarkResultMsg.AvgGrade;
		PlayStatLogic.Instance.SetNormalExtraDropPrize(sCDanceMarkResultMsg.__isset.extraDropPrize ? sCDanceMarkResultMsg.ExtraDropPrize : null);
		int num2 = 0;
		// A non-zero drop message id takes priority over the empty-drop id; if both are zero, zero
		// is passed on.
		if (sCDanceMarkResultMsg.ExtraDropMsgId != 0)
		{
			num2 = sCDanceMarkResultMsg.ExtraDropMsgId;
		}
		else if (sCDanceMarkResultMsg.ExtraDropNullMsgId != 0)
		{
			num2 = sCDanceMarkResultMsg.ExtraDropNullMsgId;
		}
		PlayStatLogic.Instance.SetNormalExtraPrizeMsgID(num2);
		PlayStatLogic.Instance.SetNormalExtraPrizeTimes(sCDanceMarkResultMsg.ExtarDropTimes);
		PlayStatLogic.Instance.SetLoverTeamDanceResult(sCDanceMarkResultMsg.LoversDanceResult);
		// Observers never get card prizes, and a message without the field clears the list to null
		// instead of keeping the previous one.
		CrossCardLogic.Instance.m_CardPrizeLst = ((!sCDanceMarkResultMsg.__isset.cardItemPrizes || MatchRoom.Instance.IsSelfObserver()) ? null : sCDanceMarkResultMsg.CardItemPrizes);
		if (sCDanceMarkResultMsg.__isset.cardItemRestDropTimes)
		{
			CrossCardLogic.Instance.SetCardItemRestDropTimes(sCDanceMarkResultMsg.CardItemRestDropTimes);
		}
		else
		{
			// -1 stands for "not sent in this message", so a value from an earlier game is not
			// carried over.
			CrossCardLogic.Instance.SetCardItemRestDropTimes(-1);
		}
		AppendGameCoupon = sCDanceMarkResultMsg.AppendCoupon;
		AppendGameExp = sCDanceMarkResultMsg.AppendExp;
		if (sCDanceMarkResultMsg.__isset.tourDanceResultMsg)
		{
			m_TourResultData = sCDanceMarkResultMsg.TourDanceResultMsg;
		}
		if (sCDanceMarkResultMsg.__isset.announcePassInfo)
		{
			AnnounceManager.getInstance().SetAnnouncePassInfo(sCDanceMarkResultMsg.AnnouncePassInfo);
		}
		else
		{
			// Cleared explicitly so pass info from a previous result cannot leak into this one.
			AnnounceManager.getInstance().SetAnnouncePassInfo(null);
		}
		if (sCDanceMarkResultMsg.Marks != null)
		{
			// At most four mark entries are applied, matched by player name; names with no local
			// player data are skipped.
			for (int num = 0; num < sCDanceMarkResultMsg.Marks.Count && num < 4; num++)
			{
				DancePlayerData dancePlayerDataByName = GetDancePlayerDataByName(sCDanceMarkResultMsg.Marks[num].Name);
				if (dancePlayerDataByName != null)
				{
					dancePlayerDataByName.MarkInfo = sCDanceMarkResultMsg.Marks[num];
				}
			}
		}
		// Athletics states below 30 mean the music is still running locally, so the active mode's
		// MusicEnd is forced here; from 30 up the end has already been handled and must not run
		// twice.
		if ((int)GetAthleticsState() < 30)
		{
			if (IsDynamicStyleMode(DanceMode, true))
			{
				DynamicLogicMain.Instance.MusicEnd();
			}
			else if (IsTraditionalStyleMode(DanceMode, true))
			{
				TraditionMode.Instance.MusicEnd();
			}
		}
		SaveMusicRecord();
		MatchRoom.Instance.DanceEndResult();
		if (MatchRoom.Instance.IsSelfObserver())
		{
			// An observer may get the result before its own start or load finished; both flags are
			// forced so the end state below can proceed.
			if (!m_bIsPlaying || m_eLoadResState != EGAMEPLAY_LOADRES_STATE.Complete)
			{
				m_bIsPlaying = true;
				m_eLoadResState = EGAMEPLAY_LOADRES_STATE.Complete;
			}
			SetAthleticsState(EAthleticsState.END_STATE_WAIT);
		}
		PushGradeManager.GetInstance.CheckForPushGrade(PushGradeType.MusicScore, sCDanceMarkResultMsg);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Recv_SyncLoversGameTouchHeartMsg(Thrift.Protocol.TBase _msg)
	{
		IxbeLix.SCSyncTouchHeartProcessMsg sCSyncTouchHeartProcessMsg = (IxbeLix.SCSyncTouchHeartProcessMsg)_msg;
		if (sCSyncTouchHeartProcessMsg == null || global::DynamicUI.GetInstance().AthleticsGameTouchHeart == null)
		{
			return;
		}
		GUIAthleticsGameTouchHeart athleticsGameTouchHeart = global::DynamicUI.GetInstance().AthleticsGameTouchHeart;
		// The partner's heart index only moves forward; stale or repeated syncs with an equal or
		// lower index are ignored.
		if (sCSyncTouchHeartProcessMsg.PartenerIndex > athleticsGameTouchHeart.LeftHeartIndex)
		{
			athleticsGameTouchHeart.PlayMoveHeartEff(true);
			athleticsGameTouchHeart.LeftHeartIndex = sCSyncTouchHeartProcessMsg.PartenerIndex;
			if (athleticsGameTouchHeart.LeftAddGasEndTimeLst != null)
			{
				// Records when this move effect ends, measured on the special music timeline plus
				// the fixed move duration.
				athleticsGameTouchHeart.LeftAddGasEndTimeLst.Add(SpecialMuiscTime + CommonHeader.TOUCHHEART_MOVE_HEART_DURTIME);
			}
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Recv_InitGameMode(Thrift.Protocol.TBase _msg)
	{
		IxbeLix.SCLoversModeInitMsg sCLoversModeInitMsg = (IxbeLix.SCLoversModeInitMsg)_msg;
		if (sCLoversModeInitMsg != null)
		{
			LoversModeInit = sCLoversModeInitMsg;
			LoverMode instance = LoverMode.GetInstance();
			instance.SetLoverDoubleAniGroup(sCLoversModeInitMsg.RandomDanceStep);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Recv_LoversGameMsg(Thrift.Protocol.TBase _msg)
	{
		IxbeLix.SCLoversGameMsg sCLoversGameMsg = (IxbeLix.SCLoversGameMsg)_msg;
		LoversModeGameMsg = sCLoversGameMsg;
		AthleticsGameMgr instance = AthleticsGameMgr.Instance;
		instance.ShowResult();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Recv_DanceBurst(Thrift.Protocol.TBase _msg)
	{
		IxbeLix.SCDanceBurstMsg sCDanceBurstMsg = (IxbeLix.SCDanceBurstMsg)_msg;
		LoversModeBurst = sCDanceBurstMsg;
		BurstTime = true;
		IsPlayBurstEff = false;
		// A burst starts from a full gauge; the heart is only refreshed once the lovers init
		// message has arrived.
		LastGasPercent = 100;
		if (LoversModeInit != null)
		{
			UpdateLoversHeart();
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Recv_SysMarkInfo(Thrift.Protocol.TBase _msg)
	{
		IxbeLix.SCSyncMarkInfoMsg sCSyncMarkInfoMsg = (IxbeLix.SCSyncMarkInfoMsg)_msg;
		// Mark syncs that arrive after the end state are dropped, so late packets do not overwrite
		// final scores.
		if (sCSyncMarkInfoMsg != null && sCSyncMarkInfoMsg.Marks != null && sCSyncMarkInfoMsg.Marks.Count > 0 && GetAthleticsState() != EAthleticsState.END_STATE_END)
		{
			UpdatePlayerMarkInfo(sCSyncMarkInfoMsg);
            // The first-rank effect is turned off in both lovers modes.
            UpdatFirstRankAndEffect(!IsDynamicLoversMode(DanceMode) && !IsTraditionalLoversMode(DanceMode));
        }
	}

	/// <summary>
	/// The server's running marks. In the lovers modes each team takes its energy, heart and rank
	/// and the teams' boards are refreshed; in the other modes each dancer takes its mark and rank
	/// (matched by name, as the final result is) and the player list shows them in rank order.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void UpdatePlayerMarkInfo(IxbeLix.SCSyncMarkInfoMsg msg)
	{
		if (IsLoversMode())
		{
			bool bChangeRank = UpdateLoverMarkInfoDate(msg.Marks);
			if (m_DynamicUI.AthleticsPublicUI != null)
			{
				m_DynamicUI.AthleticsPublicUI.UpdateLoversInfo(m_LoverMarkInfos, bChangeRank);
			}
			return;
		}
		for (int i = 0; i < msg.Marks.Count; i++)
		{
			IxbeLix.DanceMarkInfo markInfo = (null != msg.Marks[i]) ? msg.Marks[i].MarkInfo : null;
			if (null == markInfo)
			{
				continue;
			}
			DancePlayerData playerData = GetDancePlayerDataByName(markInfo.Name);
			if (playerData != null)
			{
				playerData.MarkInfo = markInfo;
			}
		}
		if (m_DynamicUI.AthleticsPublicUI == null)
		{
			return;
		}
		MatchRoom matchRoom = MatchRoom.Instance;
		for (int index = 0; index < matchRoom.GetRoomPlayerCount(); index++)
		{
			DancePlayer player = matchRoom.GetRoomPlayerByIndex(index);
			if (null == player)
			{
				continue;
			}
			DancePlayerData playerData = player.GetDancePlayerDataBase();
			if (playerData == null || playerData.MarkInfo == null)
			{
				continue;
			}
			m_DynamicUI.AthleticsPublicUI.UpdatePlayerInfo(player, playerData.MarkInfo.Rank, playerData.MarkInfo.Mark, playerData.CheerValuePercent);
		}
		m_DynamicUI.AthleticsPublicUI.RepositionPlayerListGrid();
	}

	/// <summary>
	/// The dancer ranked first becomes the one the show-time camera and observers follow
	/// (MatchRoom.GetMiddlePlayer). With bShowEffect, a new first gets the best-player effect and
	/// the one on the former first goes; the round's start clears what is left.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void UpdatFirstRankAndEffect(bool bShowEffect)
	{
		DancePlayerData firstData = GetDancePlayerDatabyRank(1);
		if (firstData == null)
		{
			return;
		}
		MatchRoom matchRoom = MatchRoom.Instance;
		DancePlayer firstPlayer = matchRoom.GetRoomPlayerByCharId(firstData.CharId);
		if (null == firstPlayer)
		{
			return;
		}
		bool bNewFirst = matchRoom.GetMiddlePlayer(true) != firstPlayer || m_iRankEffUniqueIdLst.Count == 0;
		matchRoom.SetFirstPlayerCharId(firstData.CharId);
		if (!bShowEffect || !bNewFirst)
		{
			return;
		}
		for (int i = 0; i < m_iRankEffUniqueIdLst.Count; i++)
		{
			EffectTools.Instance.Delete(m_iRankEffUniqueIdLst[i]);
		}
		m_iRankEffUniqueIdLst.Clear();
		EffLoadParam loadParm = new EffLoadParam(1000.0f, false, firstPlayer.transform, Vector3.one, Vector3.zero);
		m_iRankEffUniqueIdLst.Add(EffectTools.Instance.AutoPlayAndDel((EFFECT_ID)m_iBestPlayerEffId, loadParm));
	}

	/// <summary>
	/// The player's answer (privity) or tapped heart (touch heart) in the current lovers game. The
	/// request struct stays empty: its field, 1 or 2, tells the server which game it is for.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Send_LoversModeGameMsg(EAthleticsGameType eType, byte bIndex)
	{
		if (MatchRoom.Instance.IsSelfObserver())
		{
			return;
		}
		IxbeLix.CSLoversGameMsg msg = new IxbeLix.CSLoversGameMsg();
		msg.GameIndex = bIndex;
		if (eType == EAthleticsGameType.Privity)
		{
			msg.AqGameReq = new IxbeLix.LoversAQGameReq();
		}
		else if (eType == EAthleticsGameType.TouchHeart)
		{
			msg.TouchHeartGameReq = new IxbeLix.LoversAQGameReq();
		}
		LastSendGameReqIndex = LoversIndexGameIndex;
		m_ClientNetwork.StartSendMsg(msg);
	}

	/// <summary>
	/// Indices, over all inputs of the song in order, of the keys the server made special for the
	/// player's skill (SCDanceSkillSpecialsMsg); null until it sends them.
	/// </summary>
	public System.Collections.Generic.List<int> SpecialKeyList
	{
		get { return m_SpecialKeyList; }
		set { m_SpecialKeyList = value; }
	}
	private System.Collections.Generic.List<int> m_SpecialKeyList = null;

	// The charge of the player's skill, 0 to 1, on the skill bar of the athletics screen.
	public void SetSkillPorcess(float fPercent)
	{
		GUIAthleticsPublic ui = DynamicUI.GetInstance().AthleticsPublicUI;
		if (null != ui)
		{
			ui.SetSkillProgress(fPercent);
		}
	}

	// The skill now running shows its icon on the skill bar.
	public void SetSkillIcon(TourSkill skill)
	{
		GUIAthleticsPublic ui = DynamicUI.GetInstance().AthleticsPublicUI;
		if (null != ui && null != skill)
		{
			ui.SetSkillIcon(skill.SkillIconCircle);
		}
	}

	/// <summary>
	/// Type of the section at iIndex in the song data of the mode played; ESectionType_Max when
	/// there is no such section (past the end, or no data).
	/// </summary>
	private ESectionType GetSectionType(int iIndex)
	{
		if (IsTraditionalStyleMode(DanceMode, true))
		{
			TrdInputData trdData = TraditionMode.Instance.TrdtData;
			if (null != trdData && null != trdData.vSection && iIndex >= 0 && iIndex < trdData.vSection.Length
				&& null != trdData.vSection[iIndex])
			{
				return trdData.vSection[iIndex].eType;
			}
		}
		else if (IsDynamicStyleMode(DanceMode, true))
		{
			DynInputData dynData = DynamicLogicMain.Instance.DynData;
			if (null != dynData && null != dynData.vSection && iIndex >= 0 && iIndex < dynData.vSection.Length
				&& null != dynData.vSection[iIndex])
			{
				return dynData.vSection[iIndex].eType;
			}
		}
		return ESectionType.ESectionType_Max;
	}

	// Drops the inputs gathered for the next sync, and restarts the lovers' input numbering.
	private void ClearSyncInputLst()
	{
		DynInputResultLst = null;
		TraInputResultLst = null;
		LoversDynInput = null;
		LoversTrdInput = null;
		m_LoverInputIndex = 0;
	}

	// Tells the server this client has the song and its data ready to dance.
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Send_PrepareDanceFinish()
	{
		IxbeLix.CSPrepareDanceFinishMsg msg = new IxbeLix.CSPrepareDanceFinishMsg();
		m_ClientNetwork.StartSendMsg(msg);
	}

	/// <summary>
	/// Sends the inputs gathered since the last sync (the rhythm inputs, the traditional result or
	/// their lovers forms, as the mode gathers them) and gathers anew; the lovers' input numbering
	/// runs on. Observers dance nothing and send nothing.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Send_SyncDanceInfo()
	{
		if (MatchRoom.Instance.IsSelfObserver())
		{
			return;
		}
		IxbeLix.CSSyncDanceInfoMsg msg = new IxbeLix.CSSyncDanceInfoMsg();
		if (null != DynInputResultLst)
		{
			msg.DynInputs = DynInputResultLst;
		}
		if (null != TraInputResultLst)
		{
			msg.TraInput = TraInputResultLst;
		}
		if (null != LoversDynInput)
		{
			msg.LoversDynInput = LoversDynInput;
		}
		if (null != LoversTrdInput)
		{
			msg.LoversTrdInput = LoversTrdInput;
		}
		m_ClientNetwork.StartSendMsg(msg);
		DynInputResultLst = null;
		TraInputResultLst = null;
		LoversDynInput = null;
		LoversTrdInput = null;
	}

	// Tells the server this dancer's round is over; observers send nothing.
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Send_DanceFinish()
	{
		if (!MatchRoom.Instance.IsSelfObserver())
		{
			IxbeLix.CSDanceFinishMsg msg = new IxbeLix.CSDanceFinishMsg();
			m_ClientNetwork.StartSendMsg(msg);
		}
	}

	/// <summary>
	/// The traditional screen hands its judge-word atlas to the word over every dancer's head
	/// (SetHeadInputResult picks the sprite by name), and null when it closes.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetAllPlayerHeadAtlas(UIAtlas atlas)
	{
		MatchRoom matchRoom = MatchRoom.Instance;
		for (int index = 0; index < matchRoom.GetRoomPlayerCount(); index++)
		{
			DancePlayer player = matchRoom.GetRoomPlayerByIndex(index);
			if (null == player || null == player.HeadSprite)
			{
				continue;
			}
			player.HeadSprite.atlas = atlas;
		}
	}

	/// <summary>
	/// A song finished downloading (its prefab name comes with the event). When it is the one this
	/// round waits for, the wait ends; an observer whose round data is already set up then reports
	/// ready, as InitPlayingMainUI leaves that to the download.
	/// </summary>
	public void CheckMusicDownloadOk(object obj)
	{
		if (!WaitingDownloadMusicSS)
		{
			return;
		}
		string szName = obj as string;
		string szPrefab = GlobalScriptInstanceMgr.Instance._DataLoader.GetMusicPrefabName(SongId);
		if (!string.IsNullOrEmpty(szName) && szName != szPrefab)
		{
			return;
		}
		WaitingDownloadMusicSS = false;
		if (!m_bIsPlaying && m_eLoadResState == EGAMEPLAY_LOADRES_STATE.Complete && MatchRoom.Instance.IsSelfObserver())
		{
			Send_PrepareDanceFinish();
		}
	}

	// The song's music is in the cache and can be played.
	private void LoadCacheMusicOK(object obj)
	{
		m_bLoadMusicCacheOK = true;
	}

	/// <summary>
	/// The server starts a round: song, level and mode, stage and light. The song's music is
	/// preloaded and its chart loaded; once the chart is there LoadMusicDataParam sets the song
	/// data and prepares the round (at once when the chart is already loaded).
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Recv_StartPrepareDance(Thrift.Protocol.TBase _msg)
	{
		IxbeLix.SCStartPrepareDanceMsg msg = _msg as IxbeLix.SCStartPrepareDanceMsg;
		if (null == msg)
		{
			return;
		}
		EDanceMode eMode = (EDanceMode)msg.Mode;
		EMusicLevel eLevel = (EMusicLevel)msg.SongLevel;
		SongId = msg.SongId;
		SongLevel = eLevel;
		m_eLoadResState = EGAMEPLAY_LOADRES_STATE.Loading;

		SoundTools.LoadCacheMusic(msg.SongId);
		LoadMusicDataParam param = new LoadMusicDataParam(this, msg);
		if (SelectMuscMgr.IsInputDataLoadDone(eMode, msg.SongId, eLevel, false))
		{
			param.Handle();
		}
		else
		{
			SelectMuscMgr.LoadMusicData(eMode, msg.SongId, eLevel, param);
		}
	}

	// The chart is loaded: the dance stage and light of the round come up and the playing screen
	// opens; that screen reports ready (InitPlayingMainUI).
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void PrepareDance(IxbeLix.SCStartPrepareDanceMsg msg)
	{
		RoomBegin(msg.StageId, msg.LightId);
	}

	/// <summary>
	/// The server's view of each dancer's input (charId to DANCE_STATUS_ERROR or _RIGHT): another
	/// dancer who failed plays the fail move, as SelfInputFail does for the player, who is not
	/// played again here.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Recv_DanceInputStatusMsg(Thrift.Protocol.TBase _msg)
	{
		IxbeLix.SCDanceInputStatusMsg msg = _msg as IxbeLix.SCDanceInputStatusMsg;
		if (null == msg || null == msg.StatusMap)
		{
			return;
		}
		foreach (System.Collections.Generic.KeyValuePair<long, byte> status in msg.StatusMap)
		{
			if (status.Value != CommonHeader.DANCE_STATUS_ERROR || m_PlayerControl.IsControlPlayer(status.Key))
			{
				continue;
			}
			DancePlayer player = MatchRoom.Instance.GetRoomPlayerFromId(status.Key);
			if (null != player)
			{
				player.PlayInputFail();
			}
		}
	}
}
