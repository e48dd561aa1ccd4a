/*
 * Counts down a fixed ten seconds once started and then re-enables the login UI's star button.
 * StartTimer disables the button and arms the countdown, UpdateTimeer must be fed elapsed time to
 * advance it, and ResetTimeer restores the stopped ten-second state.
 */
using UnityEngine;

public class ChannelCommonControl {

    public static ChannelCommonControl Instance
    {
        get
        {
            if (s_Instance == null)
            {
                s_Instance = new ChannelCommonControl();
                // Init runs only on first access, so the countdown begins stopped at ten seconds.
                s_Instance.Init();
            }
            return s_Instance;
        }
    }
    // singleton
    private static ChannelCommonControl s_Instance = null;

    private float m_fStarBtnTimeLeft = 0.0f;
    private bool m_bStarBtnStart = false;

    public void Init()
    {
        m_bStarBtnStart = false;
        m_fStarBtnTimeLeft = 10.0f;
    }

    public void ResetTimeer()
    {
        m_bStarBtnStart = false;
        m_fStarBtnTimeLeft = 10.0f;
        // Without a login UI, only the timer state resets.
        if (DynamicUI.GetInstance().LoginUI != null)
        {
            DynamicUI.GetInstance().LoginUI.SetStarBtnState(true);
        }
    }

    public void StartTimer()
    {
        m_bStarBtnStart = true;

        if(DynamicUI.GetInstance().LoginUI == null)
            return;

        DynamicUI.GetInstance().LoginUI.SetStarBtnState(false);
    }

    public void UpdateTimeer(float t)
    {
        if (m_bStarBtnStart)
        {
            // For example, with 0.5 per call, the twentieth call reaches zero and resets.
            m_fStarBtnTimeLeft -= t;
            if (m_fStarBtnTimeLeft <= 0)
            {
                ResetTimeer();
            }
        }
    }

}
