/*
 * Runs a single tutorial sequence. A guide record holds up to two entry steps, each step holds an
 * ordered list of parts, and steps chain to one another through NextID. A server message goes to
 * Recv_SCCurrentNoviceGuide, then to ExitAndStartNewGuide and StartNewGuide, which load the guide
 * and open the guide UI. OnUIInited then picks an entry step that matches the current root UI and
 * builds the play info for the current part. UpdateFromUI, driven each frame by the guide UI,
 * moves that part through its story states, and ToNextGuideStep moves on to the next part, the
 * next step or a held guide.
 */
using UnityEngine;

public class NoviceGuideMgr
{
	/// <summary>
	/// Created on first access to instance and kept afterwards, so guide state lasts across
	/// screens.
	/// </summary>
	private static NoviceGuideMgr _instance = null;

	/// <summary>
	/// Non-null while a guide runs. StartNewGuide sets it from GetNoviceGuideLimit and
	/// ClearGuideData nulls it.
	/// </summary>
	private NoviceGuideLimit m_CurGuideData;

	/// <summary>
	/// Stays null after a guide starts until OnUIInited finds an entry step whose RootUIID matches
	/// the current root UI.
	/// </summary>
	private NoviceGuide m_CurGuideStep;

	/// <summary>
	/// Built from GuideParts[m_iCurStepPart] and nulled between parts; UpdateFromUI does nothing
	/// while it is null.
	/// </summary>
	private NoviceGuidePlayInfo m_CurGuideInfo;

	/// <summary>
	/// A guide id that arrived while a step's UI was showing. It starts when the current guide runs
	/// out of steps. StartNewGuide resets it to 0.
	/// </summary>
	private int m_HoldGuideDataId;

	private int m_iCurStepPart;

	/// <summary>
	/// Milliseconds added by UpdateFromUI across all parts of a step; clicks are rejected until it
	/// reaches the step's ClickTime.
	/// </summary>
	private int m_iCurStepTime;

	/// <summary>
	/// Milliseconds since the current part began, compared with DelayTime and DuringTime; reset for
	/// each part.
	/// </summary>
	private int m_iCurPartTime;

	public static NoviceGuideMgr instance
	{
		get
		{
			if (NoviceGuideMgr._instance == null)
			{
				NoviceGuideMgr._instance = new NoviceGuideMgr();
			}
			return NoviceGuideMgr._instance;
		}
	}

	public bool IsPlayingGuide()
	{
		return null != this.m_CurGuideData;
	}

	/// <summary>
	/// True when no guide is running. During a guide, only a step with a nonzero IsAutoShow allows
	/// showing, and a guide still waiting for its entry step blocks it.
	/// </summary>
	public bool IsGuideCanShow()
	{
		if (!this.IsPlayingGuide())
		{
			return true;
		}
		if (this.m_CurGuideStep == null)
		{
			return false;
		}
		return this.m_CurGuideStep.IsAutoShow != 0;
	}

	private void ClearGuideData()
	{
		// Clearing both data and step sends OnUIInited back to entry-step selection for the next
		// guide.
		this.m_CurGuideData = null;
		this.m_CurGuideStep = null;
		this.ClearGuideStep();
	}

	private void ClearGuideStep()
	{
		this.m_CurGuideInfo = null;
		this.m_iCurStepPart = 0;
		this.m_iCurStepTime = 0;
		this.m_iCurPartTime = 0;
	}

	/// <summary>
	/// Called when a UI finishes initialising. It restarts the guide if GAMEMAIN appears while the
	/// step belongs to another root, chooses an entry step if none is set, and starts the current
	/// part once the step's root and target UI are both up.
	/// </summary>
	public void OnUIInited(GUIDefines.UI_ASSET_ID UIId)
	{
		if (this.m_CurGuideData == null)
		{
			return;
		}
		int iUIId = (int)UIId;
		int iRootUIId = (int)DynamicUI.GetInstance().GetCurrentRootUIId();
		if (UIId == GUIDefines.UI_ASSET_ID.GAMEMAIN && this.m_CurGuideStep != null && this.m_CurGuideStep.RootUIID != iUIId)
		{
			// Saved before ExitAndStartNewGuide clears m_CurGuideData, so the same guide restarts
			// from its entry steps.
			int iGuideId = this.m_CurGuideData.GuideID;
			DynamicUI.GetInstance().DestroyAllUI();
			this.ExitAndStartNewGuide(iGuideId);
		}
		// The first entry step takes priority. It matches if its root is the UI that just
		// initialised, or if NoviceGuideMain just opened over that root. For example, a step with
		// RootUIID 5 matches when UI 5 initialises, or when NoviceGuideMain initialises while root
		// 5 is current.
		if (this.m_CurGuideStep == null && this.m_CurGuideData.GuideTypeID1 != 0)
		{
			NoviceGuide firstEntryStep = DataLoader.GetInstance().GetNoviceGuideByID(this.m_CurGuideData.GuideTypeID1);
			if (firstEntryStep != null && (firstEntryStep.RootUIID == iUIId || (UIId == GUIDefines.UI_ASSET_ID.NoviceGuideMain && iRootUIId == firstEntryStep.RootUIID)))
			{
				this.m_CurGuideStep = firstEntryStep;
				// Resets the part index and both timers for the newly chosen step.
				this.ClearGuideStep();
			}
		}
		// Tried only when the first entry step is absent or did not match.
		if (this.m_CurGuideStep == null && this.m_CurGuideData.GuideTypeID2 != 0)
		{
			NoviceGuide secondEntryStep = DataLoader.GetInstance().GetNoviceGuideByID(this.m_CurGuideData.GuideTypeID2);
			if (secondEntryStep != null && (secondEntryStep.RootUIID == iUIId || (UIId == GUIDefines.UI_ASSET_ID.NoviceGuideMain && iRootUIId == secondEntryStep.RootUIID)))
			{
				this.m_CurGuideStep = secondEntryStep;
				this.ClearGuideStep();
			}
		}
		if (this.m_CurGuideStep != null && this.m_CurGuideStep.RootUIID == (int)DynamicUI.GetInstance().GetCurrentRootUIId())
		{
			// When the guide overlay is the UI that just opened, the step's target UI must already
			// be created; otherwise the part waits until that UI initialises.
			if (UIId == GUIDefines.UI_ASSET_ID.NoviceGuideMain)
			{
				GUIBase stepUI = DynamicUI.GetInstance().GetUIBase((GUIDefines.UI_ASSET_ID)this.m_CurGuideStep.UiId);
				if (stepUI == null || !stepUI.IsCreate())
				{
					return;
				}
				iUIId = this.m_CurGuideStep.UiId;
			}
			else
			{
				// Any other UI starts the part only if it is the step's own UiId.
				if (this.m_CurGuideStep.UiId != iUIId)
				{
					return;
				}
			}
			// A step with no parts, or with all parts used, starts nothing here.
			if (this.m_CurGuideStep.GuideParts != null && this.m_iCurStepPart < this.m_CurGuideStep.GuideParts.Count)
			{
				this.m_CurGuideInfo = new NoviceGuidePlayInfo(this.m_CurGuideStep.GuideParts[this.m_iCurStepPart]);
				this.m_iCurPartTime = 0;
				this.m_iCurStepTime = 0;
				this.OpenNoviceGuideUI();
			}
		}
	}

	/// <summary>
	/// A per-frame state machine for the current part. Nothing happens until DelayTime ms of part
	/// time have passed. After that, each call advances at most one state, in the order None,
	/// Pre_Story, Cur_Guide_Story, Pos_Story, Finished. A finished timed part then advances the
	/// guide.
	/// </summary>
	public void UpdateFromUI(GuiNoviceGuide pUI)
	{
		if (this.m_CurGuideData == null)
		{
			return;
		}
		if (this.m_CurGuideStep == null || this.m_CurGuideInfo == null || this.m_CurGuideInfo.Info == null)
		{
			return;
		}
		// Frame time in whole milliseconds. The cast truncates, so a frame of 16.7 ms counts as
		// 16.
		int iDeltaTime = (int)(Time.deltaTime * 1000f);
		this.m_iCurPartTime += iDeltaTime;
		this.m_iCurStepTime += iDeltaTime;
		if (this.m_iCurPartTime < this.m_CurGuideInfo.Info.DelayTime)
		{
			return;
		}
		// A controlled-player sex of 0 uses BoyStoryID. A story id of 0 skips all story playback
		// in the states below.
		int iStoryId = (PlayerControl.GetInstance().GetControlPlayerSex() == 0) ? this.m_CurGuideStep.BoyStoryID : this.m_CurGuideStep.GirlStoryID;
		if (this.m_CurGuideInfo.PlayingState == NoviceGuidePlayInfo.ENovicePlayState.None)
		{
			this.m_CurGuideInfo.PlayingState = NoviceGuidePlayInfo.ENovicePlayState.Pre_Story;
			if (iStoryId == 0)
			{
				StoryManager.GetInstance().ExitStory(false);
			}
			else if (this.m_CurGuideStep.PreStoryStep != 0)
			{
				StoryManager.GetInstance().PlayStoryById(iStoryId, this.m_CurGuideStep.PreStoryStep, true);
			}
		}
		else if (this.m_CurGuideInfo.PlayingState == NoviceGuidePlayInfo.ENovicePlayState.Pre_Story)
		{
			bool preStoryDone = false;
			if (iStoryId != 0 && this.m_CurGuideStep.PreStoryStep != 0)
			{
				// A story segment counts as done once StoryManager reports it paused. A step with
				// no segment moves on at the next frame.
				if (StoryManager.GetInstance().IsPlayingPause())
				{
					preStoryDone = true;
				}
			}
			else
			{
				preStoryDone = true;
			}
			if (preStoryDone)
			{
				this.m_CurGuideInfo.PlayingState = NoviceGuidePlayInfo.ENovicePlayState.Cur_Guide_Story;
				if (iStoryId != 0 && this.m_CurGuideStep.CurStoryStep != 0)
				{
					StoryManager.GetInstance().PlayStoryById(iStoryId, this.m_CurGuideStep.CurStoryStep, true);
				}
			}
		}
		else if (this.m_CurGuideInfo.PlayingState == NoviceGuidePlayInfo.ENovicePlayState.Cur_Guide_Story)
		{
			bool curStoryDone = false;
			if (iStoryId != 0 && this.m_CurGuideStep.CurStoryStep != 0)
			{
				if (StoryManager.GetInstance().IsPlayingPause())
				{
					curStoryDone = true;
				}
			}
			else
			{
				curStoryDone = true;
			}
			// Also waits for ShowGuideObject to succeed. A false return keeps the part in this
			// state, so it is tried again on the next frame.
			if (curStoryDone && pUI.ShowGuideObject(this.m_CurGuideStep, this.m_CurGuideInfo))
			{
				this.m_CurGuideInfo.PlayingState = NoviceGuidePlayInfo.ENovicePlayState.Pos_Story;
				if (iStoryId != 0 && this.m_CurGuideStep.PostStoryStep != 0)
				{
					StoryManager.GetInstance().PlayStoryById(iStoryId, this.m_CurGuideStep.PostStoryStep, true);
				}
			}
		}
		else if (this.m_CurGuideInfo.PlayingState == NoviceGuidePlayInfo.ENovicePlayState.Pos_Story)
		{
			bool postStoryDone = false;
			if (iStoryId == 0 || this.m_CurGuideStep.PostStoryStep == 0)
			{
				postStoryDone = true;
			}
			else if (StoryManager.GetInstance().IsPlayingPause())
			{
				postStoryDone = true;
			}
			if (postStoryDone)
			{
				this.m_CurGuideInfo.PlayingState = NoviceGuidePlayInfo.ENovicePlayState.Finished;
			}
		}
		else if (this.m_CurGuideInfo.PlayingState == NoviceGuidePlayInfo.ENovicePlayState.Finished && this.m_CurGuideInfo.Info.DuringTime > 0)
		{
			if (this.m_iCurPartTime >= this.m_CurGuideInfo.Info.DuringTime + this.m_CurGuideInfo.Info.DelayTime && this.m_CurGuideInfo.Info.FuncType != 1 && this.m_CurGuideInfo.Info.FuncType != 2)
			{
				this.ToNextGuideStep(false, -1);
			}
		}
	}

	/// <summary>
	/// Moves to the next part, or jumps to step id iSetToStep when it is above 0. When parts run
	/// out it follows NextID, and when no step is found it ends the guide. It returns false only
	/// when it did nothing: no guide, no step, or a rejected click.
	/// </summary>
	public bool ToNextGuideStep(bool bFromClick, int iSetToStep = -1)
	{
		if (this.m_CurGuideData == null)
		{
			return false;
		}
		if (this.m_CurGuideStep == null)
		{
			return false;
		}
		if (bFromClick)
		{
			// A click counts only after the part has reached Finished and the step's ClickTime has
			// elapsed. A part whose ClickEvent is 0 ignores clicks entirely. A null part info lets
			// the click through.
			if ((this.m_CurGuideInfo != null && this.m_CurGuideInfo.PlayingState != NoviceGuidePlayInfo.ENovicePlayState.Finished) || this.m_CurGuideStep.ClickTime > this.m_iCurStepTime)
			{
				return false;
			}
			if (this.m_CurGuideInfo != null && this.m_CurGuideInfo.Info != null && this.m_CurGuideInfo.Info.ClickEvent == 0)
			{
				return false;
			}
		}
		// Taken before the part info is dropped, so the old part's function and story can be
		// compared with the new step's.
		int iGuideToFunctionId = 0;
		int iLastStoryId = 0;
		if (this.m_CurGuideInfo != null)
		{
			iGuideToFunctionId = ((this.m_CurGuideInfo.Info == null) ? 0 : this.m_CurGuideInfo.Info.FuncID);
			iLastStoryId = ((PlayerControl.GetInstance().GetControlPlayerSex() == 0) ? this.m_CurGuideStep.BoyStoryID : this.m_CurGuideStep.GirlStoryID);
		}
		this.m_CurGuideInfo = null;
		this.m_iCurPartTime = 0;
		// A jump restarts at part 0 with a fresh step timer.
		if (iSetToStep > 0)
		{
			this.m_iCurStepTime = 0;
			this.m_iCurStepPart = 0;
			this.m_CurGuideStep = DataLoader.GetInstance().GetNoviceGuideByID(iSetToStep);
			if (this.m_CurGuideStep == null)
			{
				ZenvalorLog.instance.Send_Tutorial(1, this.m_CurGuideData.GuideID);
				// Ends the guide and starts the held id next. If the held id equals the guide that
				// just ended, 0 is passed instead, which closes NoviceGuideMain.
				this.ExitAndStartNewGuide((this.m_CurGuideData.GuideID != this.m_HoldGuideDataId) ? this.m_HoldGuideDataId : 0);
				return true;
			}
			// The old part's overlay (FuncID 1 is TutorialTradition, 2 is TutorialDynamic) is
			// destroyed unless the new step's first part uses the same FuncID.
			if (iGuideToFunctionId == 1 || iGuideToFunctionId == 2)
			{
				if (this.m_CurGuideStep.GuideParts == null || this.m_CurGuideStep.GuideParts.Count < 1 || this.m_CurGuideStep.GuideParts[0].FuncID != iGuideToFunctionId)
				{
					if (iGuideToFunctionId == 2)
					{
						DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.TutorialDynamic);
					}
					else
					{
						DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.TutorialTradition);
					}
				}
			}
			int iStoryId = (PlayerControl.GetInstance().GetControlPlayerSex() == 0) ? this.m_CurGuideStep.BoyStoryID : this.m_CurGuideStep.GirlStoryID;
			// A different story, or a step with neither a pre nor a current segment, exits the
			// story. The same story is instead moved to the step's first segment with
			// PlayStoryById and SkipGuide.
			if (iStoryId != iLastStoryId || (this.m_CurGuideStep.PreStoryStep == 0 && this.m_CurGuideStep.CurStoryStep == 0))
			{
				StoryManager.GetInstance().ExitStory(false);
			}
			else
			{
				int iStoryStep = (this.m_CurGuideStep.PreStoryStep != 0) ? this.m_CurGuideStep.PreStoryStep : this.m_CurGuideStep.CurStoryStep;
				StoryManager.GetInstance().PlayStoryById(iStoryId, iStoryStep, true);
				StoryManager.GetInstance().SkipGuide(iStoryStep);
			}
		}
		else
		{
			// A normal advance stays in the same step, so m_iCurStepTime keeps counting.
			this.m_iCurStepPart++;
		}
		if (this.m_CurGuideStep.GuideParts != null && this.m_iCurStepPart < this.m_CurGuideStep.GuideParts.Count)
		{
			this.m_CurGuideInfo = new NoviceGuidePlayInfo(this.m_CurGuideStep.GuideParts[this.m_iCurStepPart]);
			return true;
		}
		NoviceGuide nextStep = DataLoader.GetInstance().GetNoviceGuideByID(this.m_CurGuideStep.NextID);
		if (nextStep == null)
		{
			ZenvalorLog.instance.Send_Tutorial(1, this.m_CurGuideData.GuideID);
			this.ExitAndStartNewGuide((this.m_CurGuideData.GuideID != this.m_HoldGuideDataId) ? this.m_HoldGuideDataId : 0);
			return true;
		}
		// Cleared before switching, so the new step starts at part 0 with zeroed timers.
		this.ClearGuideStep();
		this.m_CurGuideStep = nextStep;
		if (this.m_CurGuideStep.GuideParts == null || this.m_iCurStepPart >= this.m_CurGuideStep.GuideParts.Count)
		{
			return true;
		}
		// Part info is built only if the step's UI already exists; otherwise OnUIInited builds it
		// when that UI initialises.
		GUIBase stepUI = DynamicUI.GetInstance().GetUIBase((GUIDefines.UI_ASSET_ID)this.m_CurGuideStep.UiId);
		if (stepUI != null && stepUI.IsCreate())
		{
			this.m_CurGuideInfo = new NoviceGuidePlayInfo(this.m_CurGuideStep.GuideParts[this.m_iCurStepPart]);
		}
		return true;
	}

	public void SkipGuideStep()
	{
		// MustDo above 0 is treated as the step id to jump to; otherwise the skip is ignored.
		if (this.m_CurGuideStep != null && this.m_CurGuideStep.MustDo > 0)
		{
			this.ToNextGuideStep(false, this.m_CurGuideStep.MustDo);
		}
	}

	/// <summary>
	/// Tears down the current guide and any open tutorial overlays, then starts iStartNewGuideId.
	/// An id of 0 only ends the guide, closes NoviceGuideMain and passes 0 to MiniVersionManager.
	/// </summary>
	public void ExitAndStartNewGuide(int iStartNewGuideId)
	{
		this.ClearGuideData();
		DynamicUI dynamicUI = DynamicUI.GetInstance();
		if (iStartNewGuideId == 0)
		{
			dynamicUI.DestroyUI(GUIDefines.UI_ASSET_ID.NoviceGuideMain);
		}
		if (dynamicUI.TutorialDynamicUI != null && dynamicUI.TutorialDynamicUI.IsCreate())
		{
			dynamicUI.DestroyUI(GUIDefines.UI_ASSET_ID.TutorialDynamic);
		}
		if (dynamicUI.TutorialTraditionUI != null && dynamicUI.TutorialTraditionUI.IsCreate())
		{
			dynamicUI.DestroyUI(GUIDefines.UI_ASSET_ID.TutorialTradition);
		}
		// The running story is kept only when the new guide already has a current step with a
		// nonzero story id for the player's sex.
		bool exitStory = true;
		if (iStartNewGuideId != 0)
		{
			this.StartNewGuide(iStartNewGuideId);
			EventMgr.Instance.FireEvent(EEventType.NoviceGuide_InitUI, null);
			if (this.m_CurGuideStep != null)
			{
				int iStoryId = (PlayerControl.GetInstance().GetControlPlayerSex() == 0) ? this.m_CurGuideStep.BoyStoryID : this.m_CurGuideStep.GirlStoryID;
				if (iStoryId != 0)
				{
					exitStory = false;
				}
			}
		}
		if (exitStory)
		{
			StoryManager.GetInstance().ExitStory(false);
		}
		MiniVersionManager.Instance.UpdateGuideId(iStartNewGuideId);
	}

	/// <summary>
	/// Loads the guide record and clears the held id. On the GAMEMAIN root, or on MatchRoom while
	/// InInviteRoom is set, it shows the guide: it returns to the root UI and opens
	/// NoviceGuideMain, or, if that is already created, calls OnUIInited as though it had just
	/// opened so an entry step is picked now.
	/// </summary>
	private void StartNewGuide(int iGuideId)
	{
		this.m_CurGuideData = DataLoader.GetInstance().GetNoviceGuideLimit(iGuideId);
		this.m_HoldGuideDataId = 0;
		GUIDefines.UI_ASSET_ID currentRootUIId = DynamicUI.GetInstance().GetCurrentRootUIId();
		if (currentRootUIId == GUIDefines.UI_ASSET_ID.GAMEMAIN || (currentRootUIId == GUIDefines.UI_ASSET_ID.MatchRoom && MatchRoom.Instance.InInviteRoom))
		{
			if (!DynamicUI.GetInstance().IsUICreated(GUIDefines.UI_ASSET_ID.NoviceGuideMain))
			{
				DynamicUI.GetInstance().ReturnToRootUI();
				this.OpenNoviceGuideUI();
			}
			else
			{
				this.OnUIInited(GUIDefines.UI_ASSET_ID.NoviceGuideMain);
			}
		}
		// Sent whether or not the guide UI was shown.
		ZenvalorLog.instance.Send_Tutorial(0, iGuideId);
	}

	private void OpenNoviceGuideUI()
	{
		// Creates the overlay at most once; PublicUI_ShowGuideBlock is fired only when the overlay
		// is actually created.
		if (!DynamicUI.GetInstance().IsUICreated(GUIDefines.UI_ASSET_ID.NoviceGuideMain))
		{
			EventMgr.Instance.FireEvent(EEventType.PublicUI_ShowGuideBlock, true);
			DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.NoviceGuideMain, GUIBase.EUIShowType.PopMain);
		}
	}

	/// <summary>
	/// Ignored on the MatchRoom root while InInviteRoom is set and InInviteRoomNotDancing is not. A
	/// repeat of the running guide is ignored while its step UI shows, and a different guide at
	/// that moment is held. In all other cases the current guide is replaced.
	/// </summary>
	public void Recv_SCCurrentNoviceGuide(Thrift.Protocol.TBase _msg)
	{
		if (DynamicUI.GetInstance().GetCurrentRootUIId() == GUIDefines.UI_ASSET_ID.MatchRoom && MatchRoom.Instance.InInviteRoom && !MatchRoom.Instance.InInviteRoomNotDancing)
		{
			return;
		}
		IxbeLix.SCCurrentNoviceGuide currentGuideMsg = (IxbeLix.SCCurrentNoviceGuide)_msg;
		if (this.m_CurGuideData != null && currentGuideMsg.NoviceGuideId == this.m_CurGuideData.GuideID && this.m_CurGuideStep != null && DynamicUI.GetInstance().IsUIShow((GUIDefines.UI_ASSET_ID)this.m_CurGuideStep.UiId))
		{
			return;
		}
		if (this.m_CurGuideData != null && currentGuideMsg.NoviceGuideId != this.m_CurGuideData.GuideID && this.m_CurGuideStep != null && DynamicUI.GetInstance().IsUIShow((GUIDefines.UI_ASSET_ID)this.m_CurGuideStep.UiId))
		{
			this.m_HoldGuideDataId = currentGuideMsg.NoviceGuideId;
			return;
		}
		this.ExitAndStartNewGuide(currentGuideMsg.NoviceGuideId);
	}
}
