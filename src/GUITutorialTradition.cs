/*
 * Drives a step-by-step tutorial overlay. GoStep handles step ids 1 to 10, and each step shows or
 * hides masks, arrows and hands on the bound UI data object and turns click-target colliders on or
 * off. A step moves forward either when the player clicks the currently enabled target or when the
 * countdown run by Update expires. A step requested before the window exists is stored in static
 * fields by SetStepParam and applied once OnInitMainUI has bound the UI. Moving forward goes
 * through NoviceGuideMgr.ToNextGuideStep, and when that refuses, a 0.2 second countdown is
 * re-armed so Update retries. Step 8 also fills a slider over the step's duration, and step 10
 * plays a closing animation whose finish callback destroys the window.
 */
using UnityEngine;
using DataTable;
using System.Runtime.CompilerServices;

public class GUITutorialTradition : GUIBase
{
    //UI的动态对象
    private TutoriaTraUIData m_UIData = new TutoriaTraUIData();
    /// <summary>
    /// Pending step id set by SetStepParam. It is static so it can be set before an instance
    /// exists, and OnInitMainUI consumes it and sets it back to zero.
    /// </summary>
    private static int StepID = 0;
    /// <summary>
    /// Pending step duration in milliseconds. GoStep converts it with a factor of 0.001, so 3000
    /// becomes a 3 second countdown.
    /// </summary>
    private static int StepDuringTime = 0;

    /// <summary>
    /// Step currently shown. Zero means no step is active: Update then never counts down, and
    /// ToNextStep returns true without doing anything.
    /// </summary>
    private int m_iCurStepId = 0;
    /// <summary>
    /// Seconds left before Update tries ToNextStep. A value of zero or below means no countdown is
    /// running.
    /// </summary>
    private float m_fAutoTime = 0.0f;

    /// <summary>
    /// Set only by step 8. While it is set, Update fills it from 0 to 1 over m_fMaxSliderTime
    /// seconds, and ClearAuto snaps it to full and detaches it.
    /// </summary>
    private UISlider m_CurSlider = null;
    private float m_fCurSliderTime = 0f;
    private float m_fMaxSliderTime = 0f;

    [MethodImpl(MethodImplOptions.NoInlining)] public 
	override void OnInitMainUI()
    {
        // The UI data must be bound first, because initUI and GoStep write to its members.
        m_UIData.Init(m_UIObject);
        initUI();
        if (StepID != 0)
        {
            GoStep(StepID, StepDuringTime);
            // Only the step id is cleared here. StepDuringTime keeps its value until OnDestroyUI
            // or the next SetStepParam call.
            StepID = 0;
        }
    }

	[MethodImpl(MethodImplOptions.NoInlining)] public 
	override void OnDestroyUI()
    {
        // Clearing the statics stops a later window from replaying a stale pending step.
        StepID = 0;
        StepDuringTime = 0;
        ClearAuto();
    }
    private float mStarSpeed = 25.0f;
	[MethodImpl(MethodImplOptions.NoInlining)] public 
	override void Update()
    {
        if (m_fAutoTime > 0)
        {
            if (m_iCurStepId > 0)
            {
                m_fAutoTime -= Time.deltaTime;

                if (m_fAutoTime <= 0)
                {
                    // When the guide manager refuses to move forward, the countdown is re-armed
                    // for 0.2 seconds so the attempt repeats on a later frame instead of being
                    // dropped.
                    if (ToNextStep() == false)
                        m_fAutoTime = 0.2f;
                }
            }
        }
        // The check that the maximum is above zero avoids dividing by zero. For example, with a 2
        // second maximum, after 0.5 seconds the slider reads 0.25, and it stops updating once the
        // elapsed time reaches the maximum.
        if (null != m_CurSlider && m_fCurSliderTime < m_fMaxSliderTime && m_fMaxSliderTime > 0)
        {
            m_fCurSliderTime += Time.deltaTime;
            m_CurSlider.sliderValue = Mathf.Clamp01(m_fCurSliderTime / m_fMaxSliderTime);
        }
        
    }

	/// <summary>
	/// Stores a step and its duration in milliseconds for the next window created. Nothing happens
	/// with them until OnInitMainUI runs.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)] public static 
	void SetStepParam(int iStepId, int iDuringTime)
    {
        StepID = iStepId;
        StepDuringTime = iDuringTime;
    }

	/// <summary>
	/// Returns false only when the guide manager refuses to move forward. Steps 4 to 7 and 9 just
	/// cancel the countdown without moving the guide, so leaving them depends on the matching click
	/// handler. Step 10 destroys the window and then still falls through to the guide manager call.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
    private bool ToNextStep()
    {
        if (m_iCurStepId == 0)
            return true;

        if (m_iCurStepId == 8)
        {
            // Forces the slider to full and detaches it, so Update stops writing to it.
            m_UIData.mA2Slider_sliderValue = 1.0f;
            m_CurSlider = null;
        }
        else if (m_iCurStepId == 10)
        {
            // Execution continues after the destroy call, down to the guide manager call below.
            DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.TutorialTradition);
        }

        if (m_iCurStepId == 4 || m_iCurStepId == 5 || m_iCurStepId == 6 || m_iCurStepId == 7 || m_iCurStepId == 9)
        {
            ClearAuto();
            return true;
        }

        if (NoviceGuideMgr.instance.ToNextGuideStep(false) == false)
            return false;

        ClearAuto();
        return true;
    }

	/// <summary>
	/// Snaps any running slider to full, then stops both the countdown and the slider updates. It
	/// is called after every successful move forward and when the window is destroyed.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
    private void ClearAuto()
    {
        if (null != m_CurSlider)
            m_CurSlider.sliderValue = 1.0f;

        m_fAutoTime = 0;
        m_CurSlider = null;
    }

	/// <summary>
	/// The guide manager must accept the move first. After that, the countdown is cleared, the up
	/// arrow's collider is turned off so a second click cannot move forward again, and the arrow
	/// animation is enabled and played.
	/// </summary>
	[MonoToScriptFunAttribute("GUITutorialTradition.OnClickUP")]
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void OnClickUP(MonoToScriptBase MonoParam)
	{
		if (NoviceGuideMgr.instance.ToNextGuideStep(false) == false)
			return;

        ClearAuto();

        EnableObjectBox(m_UIData.mA3ArrowUP, false);

        if (null != m_UIData.mA1ArrowUPAni)
        {
            m_UIData.mA1ArrowUPAni.enabled = true;
            m_UIData.mA1ArrowUPAni_Play(true);
        }
        
	}

	/// <summary>
	/// Same order as OnClickUP, applied to the down arrow.
	/// </summary>
	[MonoToScriptFunAttribute("GUITutorialTradition.OnClickDown")]
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void OnClickDown(MonoToScriptBase MonoParam)
	{
		if (NoviceGuideMgr.instance.ToNextGuideStep(false) == false)
			return;

        ClearAuto();
        EnableObjectBox(m_UIData.mA3ArrowDown, false);

        if (null != m_UIData.mA1ArrowDownAni)
        {
            m_UIData.mA1ArrowDownAni.enabled = true;
            m_UIData.mA1ArrowDownAni_Play(true);
        }
        
	}

	/// <summary>
	/// Same order as OnClickUP, applied to the left arrow.
	/// </summary>
	[MonoToScriptFunAttribute("GUITutorialTradition.OnClickLeft")]
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void OnClickLeft(MonoToScriptBase MonoParam)
	{
		if (NoviceGuideMgr.instance.ToNextGuideStep(false) == false)
			return;

        ClearAuto();
        EnableObjectBox(m_UIData.mA3ArrowLeft, false);

        if (null != m_UIData.mA1ArrowLeftAni)
        {
            m_UIData.mA1ArrowLeftAni.enabled = true;
            m_UIData.mA1ArrowLeftAni_Play(true);
        }
	}

	/// <summary>
	/// Same order as OnClickUP, applied to the right arrow, and it also hides the right-hand
	/// pointer.
	/// </summary>
	[MonoToScriptFunAttribute("GUITutorialTradition.OnClickRight")]
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void OnClickRight(MonoToScriptBase MonoParam)
	{
		if (NoviceGuideMgr.instance.ToNextGuideStep(false) == false)
			return;

        ClearAuto();
        m_UIData.mA3HandRight_Active = false;
        EnableObjectBox(m_UIData.mA3ArrowRight, false);

        if (null != m_UIData.mA1ArrowRightAni)
        {
            m_UIData.mA1ArrowRightAni.enabled = true;
            m_UIData.mA1ArrowRightAni_Play(true);
        }
		
	}

	/// <summary>
	/// Same gate and collider shut-off as the arrow handlers, but it plays mA1Perfact and hides the
	/// hand over the blank target.
	/// </summary>
	[MonoToScriptFunAttribute("GUITutorialTradition.OnClickBeat")]
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void OnClickBeat(MonoToScriptBase MonoParam)
	{
		if (NoviceGuideMgr.instance.ToNextGuideStep(false) == false)
			return;

        ClearAuto();
        EnableObjectBox(m_UIData.mA3Blank, false);

        if (null != m_UIData.mA1Perfact)
            m_UIData.mA1Perfact.Play(true);

        m_UIData.mA3HandBlank_Active = false;
	}

	[MonoToScriptFunAttribute("GUITutorialTradition.OnClickBlank")]
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void OnClickBlank(MonoToScriptBase MonoParam)
	{
		// ToNextStep is used here, so in steps 4 to 7 and 9 this click only cancels the countdown.
		// Its return value is ignored, so a refusal here arms no retry.
		ToNextStep();
	}

	/// <summary>
	/// Sets the baseline state: masks on, arrows and hands off, and all five targets' colliders
	/// off, so nothing can be clicked until a step enables its target.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void initUI()
    {
        m_UIData.mA1BlackMask1_Active = true;
        m_UIData.mA1RedArrow_Active = false;
        m_UIData.mA1ArrowUP_Active = false;
        m_UIData.mA1ArrowDown_Active = false;
        m_UIData.mA1ArrowLeft_Active = false;
        m_UIData.mA1ArrowRight_Active = false;
        m_UIData.mA1Thumb_Active = false;

        m_UIData.mA2BlackMask_Active = true;
        m_UIData.mA2RedArrow_Active = false;

        m_UIData.mA3BlackBlank_Active = true;
        m_UIData.mA3BlackUp_Active = true;
        m_UIData.mA3BlackDown_Active = true;
        m_UIData.mA3BlackLeft_Active = true;
        m_UIData.mA3BlackRight_Active = true;
        m_UIData.mA3HandBlank_Active = false;
        m_UIData.mA3HandUp_Active = false;
        m_UIData.mA3HandDown_Active = false;
        m_UIData.mA3HandLeft_Active = false;
        m_UIData.mA3HandRight_Active = false;

        EnableObjectBox(m_UIData.mA3ArrowUP, false);
        EnableObjectBox(m_UIData.mA3ArrowDown, false);
        EnableObjectBox(m_UIData.mA3ArrowLeft, false);
        EnableObjectBox(m_UIData.mA3ArrowRight, false);
        EnableObjectBox(m_UIData.mA3Blank, false);
    }

	/// <summary>
	/// Toggles only the object's BoxCollider, leaving the object visible. A null object or a
	/// missing collider does nothing.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void EnableObjectBox(GameObject pObj, bool pEnable)
    {
        if (pObj != null)
        {
            BoxCollider pBox = pObj.GetComponent<BoxCollider>();
            if (pBox != null)
                pBox.enabled = pEnable;
        }
    }

	/// <summary>
	/// Records the step first. A positive duration arms the countdown and detaches any slider,
	/// while zero or below keeps whatever countdown was already running. An id outside 1 to 10
	/// changes only the step and the timer.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void GoStep(int PID, int iDuringTime)
    {
        m_iCurStepId = PID;

        if (iDuringTime > 0)
        {
            m_fAutoTime = iDuringTime * 0.001f;
            m_CurSlider = null;
        }

        switch (PID)
        {
            case 1:
                {
                    m_UIData.mA1BlackMask1_Active = false;
                    m_UIData.mA1RedArrow_Active = true;
                    m_UIData.ClickBlankBack_Active = true;
                } break;
            case 2:
                {
                    m_UIData.mA1BlackMask1_Active = true;
                    m_UIData.mA1RedArrow_Active = false;
                    m_UIData.mA2ThumbAni_Play(true);

                    m_UIData.mA2RedArrow_Active = true;
                    m_UIData.mA2BlackMask_Active = false;

                    m_UIData.mA3BlackUp_Active = true;
                    m_UIData.mA3BlackDown_Active = true;
                    m_UIData.mA3BlackLeft_Active = true;
                    m_UIData.mA3BlackRight_Active = true;
                } break;
            case 3:
                {
                    m_UIData.mA1ArrowUP_Active = true;
                    m_UIData.mA1ArrowDown_Active = true;
                    m_UIData.mA1ArrowLeft_Active = true;
                    m_UIData.mA1ArrowRight_Active = true;
                    m_UIData.mA1BlackMask1_Active = false;
                    m_UIData.mA1RedArrow_Active = true;

                    m_UIData.mA2BlackMask_Active = true;
                    m_UIData.mA2RedArrow_Active = false;
                } break;
            case 4:
                {
                    // Steps 4 to 7 each uncover one arrow target, enable its collider and move the
                    // hand to it, while re-covering the target from the step before.
                    m_UIData.mA1RedArrow_Active = false;
                    m_UIData.mA3BlackUp_Active = false;
                    EnableObjectBox(m_UIData.mA3ArrowUP, true);
                    m_UIData.mA3HandUp_Active = true;
                    m_UIData.ClickBlankBack_Active = false;
                } break;
            case 5:
                {
                    m_UIData.mA3BlackUp_Active = true;
                    m_UIData.mA3BlackDown_Active = false;

                    EnableObjectBox(m_UIData.mA3ArrowDown, true);
                    m_UIData.mA3HandUp_Active = false;
                    m_UIData.mA3HandDown_Active = true;
                    m_UIData.ClickBlankBack_Active = false;
                } break;
            case 6:
                {
                    m_UIData.mA3BlackDown_Active = true;
                    m_UIData.mA3BlackLeft_Active = false;

                    EnableObjectBox(m_UIData.mA3ArrowLeft, true);
                    m_UIData.mA3HandLeft_Active = true;
                    m_UIData.mA3HandDown_Active = false;
                    m_UIData.ClickBlankBack_Active = false;
                } break;
            case 7:
                {
                    m_UIData.mA3BlackLeft_Active = true;
                    m_UIData.mA3BlackRight_Active = false;

                    m_UIData.mA3HandLeft_Active = false;
                    m_UIData.mA3HandRight_Active = true;
                    EnableObjectBox(m_UIData.mA3ArrowRight, true);
                    m_UIData.ClickBlankBack_Active = false;
                } break;
            case 8:
                {
                    // The slider uses the same duration as the countdown, so it reaches full at
                    // about the time the countdown fires. With a duration of 0 the maximum is 0,
                    // and Update leaves the slider alone.
                    m_CurSlider = m_UIData.mA2Slider;
                    m_fCurSliderTime = 0f;
                    m_fMaxSliderTime = iDuringTime * 0.001f;

                    m_UIData.mA3BlackRight_Active = true;
                    m_UIData.mA2BlackMask_Active = false;
                    m_UIData.mA1Thumb_Active = true;

                    m_UIData.mA3HandRight_Active = false;
                    m_UIData.ClickBlankBack_Active = true;
                } break;
            case 9:
                {
                    m_UIData.mA2Slider_sliderValue = 1.0f;

                    m_UIData.mA3HandBlank_Active = true;
                    m_UIData.mA3BlackBlank_Active = false;
                    m_UIData.ClickBlankBack_Active = false;
                    EnableObjectBox(m_UIData.mA3Blank, true);
                } break;
            case 10:
                {
                    m_UIData.mA3BlackBlank_Active = true;
                    m_UIData.ClickBlankBack_Active = true;
                    // Without the animation, the finish callback is called directly with null so
                    // the step still completes.
                    if (null != m_UIData.mOverAni)
                    {
                        m_UIData.mOverAni_Play(true);
                        m_UIData.mOverAni.SetTweenerFinishFunc(OnOverAnimFinished);
                    }
                    else
                    {
                        this.OnOverAnimFinished(null);
                    }
                    
                } break;
        }
    }

	/// <summary>
	/// If the guide moves forward, this clears the countdown and destroys the window. Otherwise it
	/// arms a 0.2 second retry, but only when no countdown is already running. Update then calls
	/// ToNextStep, and at step 10 that destroys the window.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void OnOverAnimFinished(UIAnimation Owner)
    {
        if(NoviceGuideMgr.instance.ToNextGuideStep(false))
        {
            ClearAuto();
            DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.TutorialTradition);
        }
        else if (m_fAutoTime <= 0)
        {
            m_fAutoTime = 0.2f;
        }
        
    }
}
