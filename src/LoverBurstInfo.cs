/*
 * Counts down a team's burst time and returns the remaining fraction from Update each frame. Start
 * resets the timer, then arms the countdown and the burst-end callback. Pause freezes the
 * countdown for a while and fires the wing callback when that time runs out. BreakAll stops at
 * once and fires both pending callbacks.
 */
using UnityEngine;


public class LoverBurstInfo
{
    public int m_TeamID;
    public float m_CurPowerPercent;
    public bool m_Start;

    float m_CurTime;
    float m_TotalTime;
    float m_PauseTime;
    bool m_Pause;

    public delegate void StopDelegate(int team);

    /// <summary>
    /// Each callback fires at most once and is cleared after it runs; Stop leaves both in place.
    /// </summary>
    StopDelegate m_EvtStopWingCB;
    StopDelegate m_EvtStopBuestHeartCB;

    public void Start(float curTime, float totalTime, StopDelegate endBurstHeart)
    {
        // Clears any earlier pause and countdown before the new values are set.
        Stop();

        m_Start = true;

        m_CurTime = curTime;

        m_TotalTime = totalTime;

        m_EvtStopBuestHeartCB = endBurstHeart;
    }

    public void Pause(float pauseTime, StopDelegate endWing)
    {
        m_Pause = true;

        m_PauseTime = pauseTime;

        m_EvtStopWingCB = endWing;
    }

    public void Stop()
    {
        m_Start = false;
        m_TotalTime = 0;
        m_PauseTime = 0;

        m_Pause = false;

        m_CurTime = 0;
    }

    public float Update()
    {
        float curPercent = 0.0f;

        if (m_Pause)
        {
            m_PauseTime -= Time.deltaTime;
            if (m_PauseTime <= 0)
            {
                m_Pause = false;
                if (m_EvtStopWingCB != null)
                {
                    m_EvtStopWingCB(m_TeamID);
                    m_EvtStopWingCB = null;
                }
            }

            // While paused the countdown is frozen and the same fraction is returned; it resumes
            // on the next frame after the pause ends, if the countdown is still running.
            curPercent = m_CurTime / m_TotalTime;
        }
        else if (m_Start)
        {
            m_CurTime -= Time.deltaTime;

            // With total 10 and current 10, two seconds of frames give 8 / 10 = 0.8.
            curPercent = m_CurTime / m_TotalTime;
            if (curPercent <= 0)
            {
                curPercent = 0.0f;
                // Stop runs before the callback, so the callback sees the timer already reset.
                Stop();

                if (m_EvtStopBuestHeartCB != null)
                {
                    m_EvtStopBuestHeartCB(m_TeamID);
                    m_EvtStopBuestHeartCB = null;
                }
            }
        }

        return curPercent;
    }

    public void BreakAll()
    {
        Stop();

        if (m_EvtStopWingCB != null)
        {
            m_EvtStopWingCB(m_TeamID);
            m_EvtStopWingCB = null;
        }
        if (m_EvtStopBuestHeartCB != null)
        {
            m_EvtStopBuestHeartCB(m_TeamID);
            m_EvtStopBuestHeartCB = null;
        }
    }

}
