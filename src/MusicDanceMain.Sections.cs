/*
 * Runs a dance match section by section. UpdateSection picks an updater from the current section
 * type, and each updater moves the athletics state through its begin, middle and end parts. These
 * steps are timed by comparing SpecialMuiscTime with millisecond section and camera times scaled
 * by 0.001. InitSection sets the entry state for each section. The begin and end methods set and
 * clear the *SectionStarted flags, move the dynamic or traditional UI, switch the stage state and
 * report the period through Send_DancePeriod. PlayHighDeviceCam walks the camera list from
 * GetCameraData by CameraIndex and passes the chosen entry either to the trail player or to lover
 * mode.
 */
using System;
using System.Security.Cryptography;
using UnityEngine;

//file for main class MusicDanceMain
public partial class MusicDanceMain
{
	/// <summary>
	/// When bToNext is true, the entry at CameraIndex plays once its offset is reached, and the
	/// index then advances. When it is false, the index is first resynced: the scan looks for the
	/// first entry whose offset is at or after the music time, steps back one, and never moves
	/// below CameraIndex. Example: CameraIndex 2, offsets 0,1000,2000,3000,4000 ms and music at 3.5
	/// s give index 3. If no entry qualifies, the index stays where it is.
	/// </summary>
	public void PlayHighDeviceCam(bool bToNext)
	{
		if (m_bPlayingExtraCamera)
		{
			return;
		}
		CameraData[] cameraDatas = GetCameraData();
		if (cameraDatas == null || CameraIndex < 0 || CameraIndex >= cameraDatas.Length)
		{
			return;
		}
		CameraData cameraData = cameraDatas[CameraIndex];
		if (!bToNext)
		{
			int nextIndex = CameraIndex;
			for (int index = CameraIndex; index < cameraDatas.Length; index++)
			{
				CameraData candidate = cameraDatas[index];
				if (candidate == null || SpecialMuiscTime > candidate.nOffset * 0.001f)
				{
					continue;
				}
				nextIndex = index - 1;
				if (nextIndex < 0)
				{
					nextIndex = 0;
				}
				else if (nextIndex < CameraIndex)
				{
					nextIndex = CameraIndex;
				}
				break;
			}
			CameraIndex = nextIndex;
			cameraData = cameraDatas[CameraIndex];
		}
		// A null entry still advances the index, so the next call moves past it in either mode.
		if (cameraData == null)
		{
			CameraIndex += 1;
			return;
		}
		// If the entry is too early, the index is not advanced, so the same entry is tried again
		// on the next call.
		if (bToNext && SpecialMuiscTime < cameraData.nOffset * 0.001f)
		{
			return;
		}
		int iDirection = cameraData.nDirection;
		int iDistance = cameraData.nDistance;
		int iId = cameraData.nId;
		int iTime = cameraData.nTime;
		// Only forward mode advances the index; resync mode plays the entry it chose without
		// moving on.
		if (bToNext)
		{
			CameraIndex += 1;
		}
		// The follow target depends on whether a show-time section is running.
		if (!IsLoversMode())
		{
			CameraTrailLogicMain.Instance.PlayTrail(iDirection, iDistance, iId, iTime, MatchRoom.Instance.GetCameraFollowTarget(ShowTimeSectionStarted));
			return;
		}
		// In these lover states the camera update is skipped, but any forward step above has
		// already been made.
		if (LoverMode.GetInstance().LoverIsBurstHeart() || LoverMode.GetInstance().IsInChooseState() || LoverMode.GetInstance().IsInShowSingle())
		{
			return;
		}
		// Only the entry's time reaches lover mode, and section types other than these three do
		// nothing.
		switch (GetSectionType(SectionIndex))
		{
			case ESectionType.ESectionType_Input:
				LoverMode.GetInstance().UpdateCameraDancing(iTime);
				break;
			case ESectionType.ESectionType_ShowTime:
			case ESectionType.ESectionType_Rest:
				LoverMode.GetInstance().UpdateCameraShowTime(iTime);
				break;
		}
	}

	/// <summary>
	/// The dynamic check comes first. The method returns null for other modes or when the mode's
	/// data is not loaded, and PlayHighDeviceCam then returns early.
	/// </summary>
	private CameraData[] GetCameraData()
	{
		if (IsDynamicStyleMode(DanceMode, true))
		{
			if (DynamicLogicMain.Instance.DynData != null)
			{
				return DynamicLogicMain.Instance.DynData.vCameraArray;
			}
			return null;
		}
		if (IsTraditionalStyleMode(DanceMode, true))
		{
			if (TraditionMode.Instance.TrdtData != null)
			{
				return TraditionMode.Instance.TrdtData.vCameraArray;
			}
			return null;
		}
		return null;
	}

	/// <summary>
	/// Shows or hides every player info group at once. It does nothing unless both m_PlayerControl
	/// and the public UI exist.
	/// </summary>
	public void UpdatePlayerInfo(bool bIsShowUI)
	{
		if (m_PlayerControl == null)
		{
			return;
		}
		if (m_DynamicUI == null || m_DynamicUI.AthleticsPublicUI == null)
		{
			return;
		}
		m_DynamicUI.AthleticsPublicUI.ShowAllGroup(bIsShowUI);
	}

	/// <summary>
	/// All entries are hidden first, then the four room slots are refilled. shownCount packs the
	/// players into consecutive display positions starting at 1, so players in slots 0 and 2 appear
	/// at positions 1 and 2.
	/// </summary>
	private void InitPlayerInfoList()
	{
		if (m_PlayerControl == null)
		{
			return;
		}
		if (m_DynamicUI == null || m_DynamicUI.AthleticsPublicUI == null)
		{
			return;
		}
		IsNeedRandomMusic();
		MatchRoom matchRoom = MatchRoom.Instance;
		m_DynamicUI.AthleticsPublicUI.VisibleAllPlayerInfo(false);
		int shownCount = 0;
		for (int index = 0; index < 4; index++)
		{
			DancePlayer player = matchRoom.GetRoomPlayerByIndex(index);
			if (null == player)
			{
				continue;
			}
			m_DynamicUI.AthleticsPublicUI.UpdatePlayerInfo(player, shownCount + 1, 0, 0f);
			shownCount++;
		}
		m_DynamicUI.AthleticsPublicUI.RepositionPlayerListGrid();
	}

	/// <summary>
	/// The sync is sent only from the second section on (SectionIndex of at least 1) and never for
	/// None. Types without a case leave the athletics state unchanged.
	/// </summary>
	public void InitSection(ESectionType eType)
	{
		int lastSectionIndex = SectionIndex - 1;
		if (eType != ESectionType.ESectionType_None && lastSectionIndex >= 0)
		{
			Send_SyncDanceInfo();
		}
		switch (eType)
		{
			case ESectionType.ESectionType_Input:
				SetAthleticsState(EAthleticsState.SECTION_INPUT_INIT);
				break;
			case ESectionType.ESectionType_ShowTime:
				SetAthleticsState(EAthleticsState.SECTION_SHOWTIME_PART1);
				break;
			case ESectionType.ESectionType_Rest:
				SetAthleticsState(EAthleticsState.SECTION_REST_PART1);
				break;
			case ESectionType.ESectionType_Photo:
				SetAthleticsState(EAthleticsState.SECTION_PHOTO_INIT);
				break;
			case ESectionType.ESectionType_Game:
				SetAthleticsState(EAthleticsState.SECTION_GAME_INIT);
				break;
			case ESectionType.ESectionType_EmptyWait:
				SetAthleticsState(EAthleticsState.SECTION_EMPTY_WAIT);
				break;
			case ESectionType.ESectionType_PhotoAction:
				SetAthleticsState(EAthleticsState.SECTION_PHOTO_ACTION);
				break;
		}
	}

	/// <summary>
	/// LastSectionState is written after the updater runs, so InputBegin still sees the previous
	/// section's type during this call. Max and unhandled types return before the write, so the
	/// last handled type is kept.
	/// </summary>
	private void UpdateSection(float fCurrTime)
	{
		ESectionType eSectionType = GetSectionType(SectionIndex);
		if (eSectionType == ESectionType.ESectionType_Max)
		{
			return;
		}
		switch (eSectionType)
		{
		default:
			return;
		case ESectionType.ESectionType_Input:
			UpdateInputSection(fCurrTime);
			break;
		case ESectionType.ESectionType_Rest:
			UpdateRestSection();
			break;
		case ESectionType.ESectionType_ShowTime:
			UpdateShowTimeSection();
			break;
		case ESectionType.ESectionType_Game:
			UpdateAthleticsGameSection(fCurrTime);
			break;
		case ESectionType.ESectionType_Photo:
			UpdatePhotoSection(fCurrTime);
			break;
		case ESectionType.ESectionType_EmptyWait:
			UpdateEmptyWaitSection(fCurrTime);
			break;
		case ESectionType.ESectionType_PhotoAction:
			UpdatePhotoActionSection(fCurrTime);
			break;
		}
		LastSectionState = eSectionType;
	}

	/// <summary>
	/// INIT goes straight to END. END then clears the end time and the started flag only once,
	/// because PhotoSectionStarted guards it.
	/// </summary>
	private void UpdatePhotoSection(float fCurrTime)
	{
		EAthleticsState a = GetAthleticsState();
		switch (a)
		{
		case EAthleticsState.SECTION_PHOTO_MIDDLE:
			if (SpecialMuiscTime > m_fEndTime)
			{
				SetAthleticsState(EAthleticsState.SECTION_PHOTO_END);
			}
			break;
		case EAthleticsState.SECTION_PHOTO_END:
			if (!PhotoSectionStarted)
			{
				return;
			}
			m_fEndTime = 0f;
			PhotoSectionStarted = false;
			break;
		case EAthleticsState.SECTION_PHOTO_INIT:
			PhotoSectionStarted = true;
			if (AthleticsPublicManager.getInstance().isOpen())
			{
				AthleticsPublicManager.getInstance().StartPhoto();
			}
			SetAthleticsState(EAthleticsState.SECTION_PHOTO_END);
			// The section end time is in milliseconds and is stored in seconds to match
			// SpecialMuiscTime.
			m_fEndTime = GetSectionEndTime(SectionIndex) * 0.001f;
			if (IsTraditionalStyleMode(DanceMode, true) && m_DynamicUI.TrdtMainUI != null)
			{
				m_DynamicUI.TrdtMainUI.MoveInputUI(false, 0f);
				m_DynamicUI.TrdtMainUI.ResetScanningLine();
			}
			break;
		}
	}

	/// <summary>
	/// Only INIT and END do work; MIDDLE waits until the state is changed to END.
	/// </summary>
	private void UpdateInputSection(float fCurrTime)
	{
		EAthleticsState athleticsState = GetAthleticsState();
		switch (athleticsState)
		{
		case EAthleticsState.SECTION_INPUT_INIT:
			InputBegin(fCurrTime);
			break;
		case EAthleticsState.SECTION_INPUT_MIDDLE:
			break;
		case EAthleticsState.SECTION_INPUT_END:
			InputEnd();
			break;
		}
	}

	private void UpdateEmptyWaitSection(float fCurTime)
	{
	}

	private void UpdatePhotoActionSection(float fCurTime)
	{
	}

	/// <summary>
	/// An observer's previous section may not have been closed. Its state is forced into the final
	/// part and its updater runs so its closing check happens before input starts.
	/// </summary>
	private void InputBegin(float fCurrTime)
	{
		if (MatchRoom.Instance.IsSelfObserver())
		{
			if (LastSectionState == ESectionType.ESectionType_ShowTime)
			{
				SetAthleticsState(EAthleticsState.SECTION_SHOWTIME_PART4);
				UpdateShowTimeSection();
			}
			else if (LastSectionState == ESectionType.ESectionType_Rest)
			{
				SetAthleticsState(EAthleticsState.SECTION_REST_PART2);
				UpdateRestSection();
			}
			else if (LastSectionState == ESectionType.ESectionType_Game)
			{
				SetAthleticsState(EAthleticsState.SECTION_GAME_END);
				UpdateAthleticsGameSection(fCurrTime);
			}
		}
		InputSectionStarted = true;
		SetAthleticsState(EAthleticsState.SECTION_INPUT_MIDDLE);
		// As used in this file, period 0 is input, 1 is show time and 2 is rest.
		Send_DancePeriod(0, 0, 0);
		MatchRoom.Instance.ShowAllRoomPlayerName(false, true);
		MatchRoom.Instance.UpdateReadyOrWaittingOrHide(false);
		UpdatePlayerInfo(false);
		// Dynamic mode only hides its main info. Traditional mode, except photo and T-show, shows
		// the input UI and starts the scanning line with the beat time, phase beats and a delay
		// taken from the music time.
		if (IsDynamicStyleMode(DanceMode, true))
		{
			if (m_DynamicUI.DynamicMainUI != null)
			{
				m_DynamicUI.DynamicMainUI.MoveMainInfo(false);
			}
			return;
		}
		if (IsTraditionalStyleMode(DanceMode, true) && !IsPhotoMode(DanceMode) && !IsTShowMode(DanceMode) && m_DynamicUI.TrdtMainUI != null)
		{
			m_DynamicUI.TrdtMainUI.MoveInputUI(true, 0f);
			float trdMusicDelay = GetTrdMusicDelay(SpecialMuiscTime);
			m_DynamicUI.TrdtMainUI.BeatScanningLint(true, BeatTime, TraditionMode.Instance.GetPhaseBeats(), trdMusicDelay);
		}
	}

	/// <summary>
	/// The flag makes repeated END ticks act only once. The mode checks mirror InputBegin so that
	/// only the UI it showed is hidden.
	/// </summary>
	private void InputEnd()
	{
		if (!InputSectionStarted)
		{
			return;
		}
		InputSectionStarted = false;
		if (IsDynamicStyleMode(DanceMode, true))
		{
			if (m_DynamicUI.DynamicMainUI != null)
			{
				m_DynamicUI.DynamicMainUI.MoveMainInfo(true);
			}
			return;
		}
		if (!IsTraditionalStyleMode(DanceMode, true) || IsPhotoMode(DanceMode) || IsTShowMode(DanceMode) || m_DynamicUI.TrdtMainUI == null)
		{
			return;
		}
		m_DynamicUI.TrdtMainUI.MoveInputUI(false, 0f);
		m_DynamicUI.TrdtMainUI.ResetScanningLine();
	}

	private void UpdateRestSection()
	{
		EAthleticsState athleticsState = GetAthleticsState();
		switch (athleticsState)
		{
		case EAthleticsState.SECTION_REST_PART1:
			RestTimeBegin();
			break;
		case EAthleticsState.SECTION_REST_PART2:
			// Rest ends one second before the section's end. Example: an end of 60000 ms closes
			// rest once the music reaches 59 s.
			if (SpecialMuiscTime + 1f >= GetSectionEndTime(SectionIndex) * 0.001f)
			{
				ResetTimeEnd();
			}
			break;
		}
	}

	/// <summary>
	/// The state moves to PART2 at once, so this body runs only one time per rest section. With a
	/// boss present, m_iShowOtherTeamState becomes 1 here and 2 when rest ends.
	/// </summary>
	public void RestTimeBegin()
	{
		ClientLog.Instance.LogEx("RestTimeBegin");
		RestTimeSectionStarted = true;
		SetAthleticsState(EAthleticsState.SECTION_REST_PART2);
		if (IsDynamicStyleMode(DanceMode, true))
		{
			if (m_DynamicUI.DynamicMainUI != null)
			{
				m_DynamicUI.DynamicMainUI.MoveMainInfo(true);
			}
		}
		else if (IsTraditionalStyleMode(DanceMode, true) && m_DynamicUI.TrdtMainUI != null)
		{
			TraditionMode.Instance.ProcessRemainInput();
			m_DynamicUI.TrdtMainUI.MoveInputUI(false, 0f);
		}
		StageMgr.Instance.SwitchStageState(SceneStateControl.ESceneState.RestTime);
		MatchRoom matchRoom = MatchRoom.Instance;
		if (null != matchRoom.GetBossNPC())
		{
			m_iShowOtherTeamState = 1;
			matchRoom.PlayShowOtherTeamAnim(true);
			PlayBossTimeUIEff(MusicUIParticleRoot.transform);
		}
		matchRoom.ShowAllRoomPlayerName(true, false);
		UpdatePlayerInfo(true);
		m_DynamicUI.AthleticsPublicUI.ShowPlayerList(true);
		Send_DancePeriod(2, 0, 0);
	}

	/// <summary>
	/// Guarded by RestTimeSectionStarted so it acts only once per rest. It plays the go effect and
	/// sound, returns the stage to Normal, and undoes the boss display set by RestTimeBegin.
	/// </summary>
	public void ResetTimeEnd()
	{
		if (!RestTimeSectionStarted)
		{
			return;
		}
		ClientLog.Instance.LogEx("ResetTimeEnd");
		ClearSectionRltEff();
		PlayGoEff();
		m_fEndTime = 0f;
		if (GlobalScriptInstanceMgr.Instance._DataLoader.soundCfg != null)
		{
			SoundTools.PlaySound((SOUND_ID)GlobalScriptInstanceMgr.Instance._DataLoader.soundCfg.GoSound, 1f, false, null);
		}
		RestTimeSectionStarted = false;
		StageMgr.Instance.SwitchStageState(SceneStateControl.ESceneState.Normal);
		MatchRoom matchRoom = MatchRoom.Instance;
		if (null != matchRoom.GetBossNPC())
		{
			m_iShowOtherTeamState = 2;
			matchRoom.PlayShowOtherTeamAnim(false);
			ClearBossTimeUIEff();
		}
	}

	/// <summary>
	/// Timeline: PART2 runs for 3 s after begin, PART3 runs until 4 s before the section end, and
	/// PART4 runs until 1 s before it, then ShowTimeEnd is called. Example: begin at 30 s with an
	/// end of 50000 ms gives 33 s, 46 s and 49 s. Each tick makes at most one transition.
	/// </summary>
	private void UpdateShowTimeSection()
	{
		EAthleticsState athleticsState = GetAthleticsState();
		switch (athleticsState)
		{
		case EAthleticsState.SECTION_SHOWTIME_PART1:
			ShowTimeBegin();
			break;
		case EAthleticsState.SECTION_SHOWTIME_PART2:
			if (SpecialMuiscTime >= m_fEndTime)
			{
				SetAthleticsState(EAthleticsState.SECTION_SHOWTIME_PART3);
				m_fEndTime = GetSectionEndTime(SectionIndex) * 0.001f - 4f;
			}
			break;
		case EAthleticsState.SECTION_SHOWTIME_PART3:
			if (SpecialMuiscTime >= m_fEndTime)
			{
				SetAthleticsState(EAthleticsState.SECTION_SHOWTIME_PART4);
				m_fEndTime = GetSectionEndTime(SectionIndex) * 0.001f - 1f;
			}
			break;
		case EAthleticsState.SECTION_SHOWTIME_PART4:
			if (SpecialMuiscTime >= m_fEndTime)
			{
				ShowTimeEnd();
			}
			break;
		}
	}

	/// <summary>
	/// PART2 ends 3 s after this call. Observers keep their input and main UI in place; everyone
	/// else hides it.
	/// </summary>
	private void ShowTimeBegin()
	{
		ClientLog.Instance.LogEx("ShowTimeBegin");
		ShowTimeSectionStarted = true;
		m_fEndTime = SpecialMuiscTime + 3f;
		SetAthleticsState(EAthleticsState.SECTION_SHOWTIME_PART2);
		if (IsDynamicStyleMode(DanceMode, true))
		{
			if (m_DynamicUI.DynamicMainUI != null && !MatchRoom.Instance.IsSelfObserver())
			{
				m_DynamicUI.DynamicMainUI.MoveMainInfo(true);
			}
		}
		else if (IsTraditionalStyleMode(DanceMode, true) && m_DynamicUI.TrdtMainUI != null)
		{
			TraditionMode.Instance.ProcessRemainInput();
			if (!MatchRoom.Instance.IsSelfObserver())
			{
				m_DynamicUI.TrdtMainUI.MoveInputUI(false, 0f);
			}
		}
		if (GlobalScriptInstanceMgr.Instance._DataLoader.soundCfg != null)
		{
			SoundTools.PlaySound((SOUND_ID)GlobalScriptInstanceMgr.Instance._DataLoader.soundCfg.ShowTime, 1f, false, null);
		}
		MatchRoom matchRoom = MatchRoom.Instance;
		// Without a boss, players move to the first show-time points around the middle player.
		// With a boss, the boss positions and tour boss are shown instead.
		if (null == matchRoom.GetBossNPC())
		{
			ChangePlayerPos(DanceMode, EPointType.EPointType_ShowTime1, 0f, 0f, MatchRoom.Instance.GetMiddlePlayer(true), false, true);
		}
		else
		{
			ChangePlayerPos_Boss(EPointType.EPointType_ShowTime1, true);
			matchRoom.SwitchShowPlayerOrTourBoss(true, false);
			matchRoom.ShowTourBossNpc(true);
		}
		StageMgr.Instance.SwitchStageState(SceneStateControl.ESceneState.ShowTime);
		UpdatePlayerInfo(true);
		MatchRoom.Instance.ShowAllRoomPlayerName(true, false);
		PlayShowTimeSceneEff();
		PlayShowTimeUIEff(MusicUIParticleRoot.transform);
		Send_DancePeriod(1, 0, 0);
		GUIChatMain chatUI = global::DynamicUI.GetInstance().ChatUI;
		if (chatUI != null)
		{
			chatUI.ShowTimeCtrl(true);
		}
	}
}
