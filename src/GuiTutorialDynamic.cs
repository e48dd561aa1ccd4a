/*
 * Runs a three-step input tutorial (press, slide, hold) plus a fourth step that shows all three
 * notes together. GoStep shows a step's widgets and can start an auto-advance timer. When a note's
 * scale animation finishes, OnNoteScaleFinished shows the hand hint and enables the note's
 * collider. Input handlers and the checks in Update call NoviceGuideMgr.ToNextGuideStep, and the
 * step's widgets are hidden only when that returns true. The static StepID and StepDuringTime let
 * SetStepParam queue a step before the UI exists; OnInitMainUI applies it and then clears it.
 */
using UnityEngine;

public class GuiTutorialDynamic : GUIBase
{
    private TutorialDynamicUIData m_UIData = new TutorialDynamicUIData();

    /// <summary>
    /// Step queued by SetStepParam for the next OnInitMainUI; 0 means nothing is queued.
    /// </summary>
    private static int StepID;
    /// <summary>
    /// Auto-advance delay for the queued step, in milliseconds; 0 or less starts no timer.
    /// </summary>
    private static int StepDuringTime = 0;
    /// <summary>
    /// Active step from 1 to 4; 0 means no step, so OnClickBlank and the auto timer do nothing.
    /// </summary>
    private int m_iCurStepId = 0;
    /// <summary>
    /// Seconds left before Update simulates a blank click.
    /// </summary>
    private float m_fAutoTime = 0.0f;
    private bool m_bCheckSlide = false;
    private bool m_bCheckHold = false;
    /// <summary>
    /// Latches after a successful hold so that later press and release events are ignored; only
    /// OnDestroyUI resets it.
    /// </summary>
    private bool m_holdFinish = false;

    /// <summary>
    /// Hides every widget and disables the note colliders, so a note cannot be hit until its scale
    /// animation has finished.
    /// </summary>
    public override void OnInitMainUI()
    {
        m_UIData.Init(m_UIObject);

        m_iCurStepId = 0;
        m_fAutoTime = 0.0f;

        m_bCheckSlide = false;
        m_bCheckHold = false;

        m_UIData.mPress1_Active = false;
        m_UIData.mPress1Hand_Active = false;
        m_UIData.mPress1Scale_Active = false;
        m_UIData.mPress1Perfacet_Active = false;
        m_UIData.mPress1Arrow_Active = false;

        m_UIData.mPoint1Tip_Active = false;

        if (null != m_UIData.mPress1ScaleAni)
        {
            m_UIData.mPress1ScaleAni.SetTweenerFinishFunc(OnNoteScaleFinished);
        }
        EnableObjectBox(m_UIData.mPress1Model, false);

        m_UIData.mSlide2_Active = false;
        m_UIData.mSlide2Hand_Active = false;
        m_UIData.mSlide2Scale_Active = false;
        m_UIData.mSlide2Perfacet_Active = false;
        m_UIData.mSlide2Arrow_Active = false;
        m_UIData.mSlide2Tip_Active = false;

        if (null != m_UIData.mSlide2ScaleAni)
        {
            m_UIData.mSlide2ScaleAni.SetTweenerFinishFunc(OnNoteScaleFinished);
        }
        EnableObjectBox(m_UIData.mSlide2Model, false);

        m_UIData.mHold3_Active = false;
        m_UIData.mHold3Hand_Active = false;
        m_UIData.mHold3Scale_Active = false;
        m_UIData.mHold3Perfacet_Active = false;
        m_UIData.mHold3Arrow_Active = false;
        m_UIData.mHold3Tip_Active = false;
        m_UIData.mHold3Progress_Active = false;

        if (null != m_UIData.mHold3CircleScaleAni)
        {
            m_UIData.mHold3CircleScaleAni.SetTweenerFinishFunc(OnNoteScaleFinished);
        }
        EnableObjectBox(m_UIData.mHold3Model, false);

        // Applied after the reset so that the reset does not hide what GoStep shows, then cleared
        // so the next init does not apply it again.
        if (StepID != 0)
        {
            GoStep(StepID, StepDuringTime);
            StepID = 0;
        }
    }

    public override void OnDestroyUI()
    {
        m_holdFinish = false;

        StepID = 0;

        StepDuringTime = 0;
        ClearAuto();
    }

    public override void Update()
    {
        // OnClickBlank never changes m_iCurStepId, so while a step is set the simulated click
        // repeats every 0.2 s after the first delay. For example, GoStep(4, 1500) fires after 1.5
        // s and again every 0.2 s.
        if(m_fAutoTime > 0.0f && m_iCurStepId > 0)
        {
            m_fAutoTime -= Time.deltaTime;
            if(m_fAutoTime <= 0.0f)
            {
                OnClickBlank(null);

                if(m_iCurStepId > 0)
                {
                    m_fAutoTime = 0.2f;
                }
            }
        }

        // Touch platforms check every current touch; other platforms check only the object under
        // the mouse. The slide counts once the pointer reaches the end object after OnPressSlide.
        if (m_bCheckSlide)
        {
            if(Application.platform == RuntimePlatform.Android ||
               Application.platform == RuntimePlatform.IPhonePlayer ||
               Application.platform == RuntimePlatform.WP8Player ||
               Application.platform == RuntimePlatform.BlackBerryPlayer)
            {
                for (int i = 0; i < UICamera.ListTouchedObject.Count; ++i)
                {
                    GameObject obj = UICamera.ListTouchedObject[i];
                    if (null != obj && obj == m_UIData.mSlide2EndObject)
                    {
                        OnSlideFinish();
                        break;
                    }
                }
            }
            else
            {
                GameObject obj = UICamera.hoveredObject;
                if (null != obj && obj == m_UIData.mSlide2EndObject)
                {
                    OnSlideFinish();
                }
            }
        }

        if (m_bCheckHold)
        {
            // A fill above 0.99 is treated as a full hold; otherwise the pointer must stay on the
            // hold model or the hold breaks.
            if (m_UIData.mHold3ProgressSlide_fillAmount > 0.99f)
            {
                OnHoldFinish();
            }
            else
            {
                bool bHave = false;
                if(Application.platform == RuntimePlatform.Android ||
                   Application.platform == RuntimePlatform.IPhonePlayer ||
                   Application.platform == RuntimePlatform.WP8Player ||
                   Application.platform == RuntimePlatform.BlackBerryPlayer)
                {
                    for (int i = 0; i < UICamera.ListTouchedObject.Count; ++i)
                    {
                        GameObject obj = UICamera.ListTouchedObject[i];
                        if (null != obj && obj == m_UIData.mHold3Model)
                        {
                            bHave = true;
                            break;
                        }
                    }
                }
                else
                {
                    if (null != UICamera.hoveredObject && UICamera.hoveredObject == m_UIData.mHold3Model)
                    {
                        bHave = true;
                    }
                }
               

                if (!bHave)
                {
                    OnHoldBreak();
                }
            }
        }
    }

    private void ClearAuto()
    {
        m_fAutoTime = 0.0f;
    }

    /// <summary>
    /// Queues a step for the next OnInitMainUI; iDuringTime is in milliseconds.
    /// </summary>
    public static void SetStepParam(int iStepId, int iDuringTime)
    {
        StepID = iStepId;
        StepDuringTime = iDuringTime;
    }

    /// <summary>
    /// Steps 1 to 3 only stop the timer. Step 4 closes this UI and then advances the guide. Any
    /// other nonzero id only advances the guide. The timer is cleared only when the advance
    /// succeeds.
    /// </summary>
    private void OnClickBlank(MonoToScriptBase MonoParam)
    {
        if(m_iCurStepId == 0)
        {
            return;
        }
        else if(m_iCurStepId == 1 || m_iCurStepId == 2 || m_iCurStepId == 3)
        {
            ClearAuto();
        }
        else if (m_iCurStepId == 4)
        {
            DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.TutorialDynamic);
            if (NoviceGuideMgr.instance.ToNextGuideStep(false))
            {
                ClearAuto();
            }
        }
        else
        {
            if (NoviceGuideMgr.instance.ToNextGuideStep(false))
            {
                ClearAuto();
            }
        }
    }

    [MonoToScriptFunAttribute("GuiTutorialDynamic.OnPressClickNote")]
    private void OnPressClickNote(MonoToScriptBase MonoParam, object UIMessageValue)
    {
        // The widgets are hidden, and the perfect marker shown, only if the guide accepted the
        // advance.
        if (NoviceGuideMgr.instance.ToNextGuideStep(false))
        {
            EnableObjectBox(m_UIData.mPress1Model, false);
            m_UIData.mPress1Perfacet_Active = true;
            m_UIData.mPress1Hand_Active = false;

            m_UIData.mPress1Arrow_Active = false;
            m_UIData.mPress1_Active = false;
            m_UIData.mPoint1Tip_Active = false;
        }
    }

    [MonoToScriptFunAttribute("GuiTutorialDynamic.OnPressSlide")]
    private void OnPressSlide(MonoToScriptBase MonoParam, object UIMessageValue)
    {
        // Only arms the slide check; Update detects the finish.
        m_bCheckSlide = true;
    }

    private void OnSlideFinish()
    {
        if (NoviceGuideMgr.instance.ToNextGuideStep(false))
        {
            m_bCheckSlide = false;
            EnableObjectBox(m_UIData.mSlide2Model, false);
            m_UIData.mSlide2Perfacet_Active = true;
            m_UIData.mSlide2Hand_Active = false;
            m_UIData.mSlide2Arrow_Active = false;
            m_UIData.mSlide2_Active = false;

            m_UIData.mSlide2Tip_Active = false;
        }
    }

    [MonoToScriptFunAttribute("GuiTutorialDynamic.OnPressHold")]
    private void OnPressHold(MonoToScriptBase MonoParam, object UIMessageValue)
    {
        // Every press restarts the hold from zero progress. The circle animation is stopped and
        // snapped to its end before the hold scale animation plays.
        if (m_holdFinish)
        {
            return;
        }

        m_bCheckHold = true;

        ResetHoldState();
        m_UIData.mHold3Progress_Active = true;

        m_UIData.mHold3ScaleAni_enabled = true;
        m_UIData.mHold3CircleScaleAni_Play(false);
        if (null != m_UIData.mHold3CircleScaleAni)
        {
            m_UIData.mHold3CircleScaleAni.FinishImmediate(true);
        }
        m_UIData.mHold3ScaleAni_Play(true);
    }

    [MonoToScriptFunAttribute("GuiTutorialDynamic.OnReleaseHold")]
    private void OnReleaseHold(MonoToScriptBase MonoParam, object UIMessageValue)
    {
        if (m_holdFinish)
        {
            return;
        }
        OnHoldBreak();
    }

    private void OnHoldFinish()
    {
        // On success the latch is set and the checks stop, so Update and the release handler leave
        // the finished state alone.
        if (NoviceGuideMgr.instance.ToNextGuideStep(false))
        {
            m_holdFinish = true;

            m_UIData.mHold3CircleScaleAni_Play(true);
            m_bCheckHold = false;

            EnableObjectBox(m_UIData.mHold3Model, false);
            ResetHoldState();

            m_UIData.mHold3Perfacet_Active = true;

            m_UIData.mHold3Hand_Active = false;
            m_UIData.mHold3Arrow_Active = false;
            m_UIData.mHold3_Active = false;

            m_UIData.mHold3Tip_Active = false;
        }
    }

    private void OnHoldBreak()
    {
        // Clears the progress, so the next press has to start the hold over.
        m_bCheckHold = false;
        m_UIData.mHold3CircleScaleAni_Play(true);
        if (null != m_UIData.mHold3CircleScaleAni)
        {
            m_UIData.mHold3CircleScaleAni.FinishImmediate(true);
        }
        ResetHoldState();
    }

    /// <summary>
    /// Zeroes the fill, stops the scale animation, and snaps the hold note to the animation's
    /// target scale.
    /// </summary>
    private void ResetHoldState()
    {
        m_UIData.mHold3ProgressSlide_fillAmount = 0.0f;
        m_UIData.mHold3ScaleAni_enabled = false;

        if(null != m_UIData.mHold3 && null != m_UIData.mHold3ScaleAni)
        {
            m_UIData.mHold3.transform.localScale = m_UIData.mHold3ScaleAni.toParam;
        }
    }

    /// <summary>
    /// A null object, or one without a BoxCollider, is ignored.
    /// </summary>
    private void EnableObjectBox(GameObject pObj, bool isEnable)
    {
        if (null == pObj)
        {
            return;
        }

        BoxCollider box = pObj.GetComponent<BoxCollider>();
        if (null != box)
        {
            box.enabled = isEnable;
        }
    }

    /// <summary>
    /// Shared by all three scale animations. It chooses what to enable from the current step and
    /// ignores Owner.
    /// </summary>
    void OnNoteScaleFinished(UIAnimation Owner)
    {
        if (m_iCurStepId == 1)
        {
            m_UIData.mPress1Hand_Active = true;
            EnableObjectBox(m_UIData.mPress1Model, true);
        }
        else if (m_iCurStepId == 2)
        {
            m_UIData.mSlide2Hand_Active = true;
            EnableObjectBox(m_UIData.mSlide2Model, true);
        }
        else if (m_iCurStepId == 3)
        {
            m_UIData.mHold3Hand_Active = true;
            EnableObjectBox(m_UIData.mHold3Model, true);
        }
    }

    /// <summary>
    /// iDuringTime is converted from milliseconds to seconds: 2000 gives 2.0 s. A value of 0 or
    /// less leaves any running timer as it is. No other step's widgets are hidden here.
    /// </summary>
    public void GoStep(int PID, int iDuringTime)
    {
        m_iCurStepId = PID;

        if(iDuringTime > 0)
        {
            m_fAutoTime = iDuringTime * 0.001f;
        }

        switch(PID)
        {
            case 1:
                m_UIData.mPress1_Active = true;
                m_UIData.mPress1Arrow_Active = true;
                m_UIData.mPress1Scale_Active = true;

                m_UIData.mPoint1Tip_Active = true;
                break;
            case 2:
                m_UIData.mSlide2_Active = true;
                m_UIData.mSlide2Arrow_Active = true;
                m_UIData.mSlide2Scale_Active = true;

                m_UIData.mSlide2Tip_Active = true;
                break;
            case 3:
                m_UIData.mHold3_Active = true;
                m_UIData.mHold3Arrow_Active = true;
                m_UIData.mHold3Scale_Active = true;

                m_UIData.mHold3Tip_Active = true;
                break;
            // Shows all three notes with their tips hidden and the hold progress and scale
            // animation off. A blank click at this step closes the UI.
            case 4:
                m_UIData.mPress1Model_Active = true;
                m_UIData.mPress1_Active = true;

                m_UIData.mPoint1Tip_Active = false;

                m_UIData.mPress1Scale_Active = true;

                m_UIData.mSlide2_Active = true;
                m_UIData.mSlide2Tip_Active = false;

                m_UIData.mSlide2Model_Active = true;
                m_UIData.mHold3Model_Active = true;

                m_UIData.mHold3_Active = true;

                m_UIData.mHold3Tip_Active = false;
                m_UIData.mHold3Progress_Active = false;
                m_UIData.mHold3ScaleAni_enabled = false;
                break;
            default:
                break;
        }
    }
}
