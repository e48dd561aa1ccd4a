/*
 * Shows a countdown on a label and hides its own game object when time runs out. Play records the
 * start time from the real-time clock and registers DoUpdate with the main loop. Each tick
 * recomputes the remaining seconds from that timestamp, so the count does not drift with frame
 * rate or time scale. When the time reaches zero, Stop unregisters the handler and deactivates the
 * object, and an ActivityBtnTimeOut event carries the id that was given to Play.
 */
using System;
using UnityEngine;

public class BtnTimeCount : MonoBehaviour
{
    public UILabel m_lblTimeCount;

    private float m_startTime;
    private float m_timeRemainSec;
    private bool m_bCounting = false;
    private String m_id;

    public bool BCountDown
    {
        get { return m_bCounting; }
    }

    private void OnDestroy()
    {
        MainLoopScript.DelUpdateHandler(DoUpdate);
        m_bCounting = false;
    }

    private void DoUpdate(float d)
    {
        if (!m_bCounting)
        {
            Stop();
            return;
        }
        if (m_lblTimeCount == null)
        {
            return;
        }

        // Remaining time is the duration minus the elapsed real time. For example, Play(id, 100)
        // at time 50 gives 100 - 80 + 50 = 70 when read at time 80.
        float curr = m_timeRemainSec - Time.realtimeSinceStartup + m_startTime;
        if (curr > 0)
        {
            m_lblTimeCount.text = GetLeftTimeStr((int)curr);
        }
        else
        {
            this.Stop();
            EventMgr.Instance.FireEvent(EEventType.ActivityBtnTimeOut, m_id);
        }
    }

    private string GetLeftTimeStr(int time)
    {
        // Above one day, only whole days are shown, so 90000 seconds gives 1. Exactly 86400 falls
        // through to the hour/minute branch and shows 24 hours.
        if (time > 86400)
        {
            int day = time / 86400;
            return StringFormat.Format(MESSAGE_ID.BtnState_LeftTimeDay, day);
        }
        else
        {
            if (time <= 0)
            {
                return "00:00:00";
            }
            else
            {
                int hour = time / 3600;
                int left =  time - hour * 3600;
                int min = left / 60;
                // Minutes below one are shown as 1. For example, 3630 seconds gives hour 1, left
                // 30, min 0, which is raised to 1.
                if (min <= 0)
                {
                    min = 1;
                }
                return StringFormat.Format(MESSAGE_ID.BtnState_LeftTimeSec, hour, min);
            }
        }
    }

    public void Play(String id,float timeRemainSec)
    {
        if (timeRemainSec <= 0)
        {
            return;
        }

		// Removing the handler first keeps a restarted countdown from registering DoUpdate twice.
		MainLoopScript.DelUpdateHandler(DoUpdate);

        m_id = id;
        m_timeRemainSec = timeRemainSec;
        m_startTime = Time.realtimeSinceStartup;
        m_bCounting = true;

        MainLoopScript.AddUpdateHandler(EUpdatePriority.High, DoUpdate);
    }

    public void Stop()
    {
		MainLoopScript.DelUpdateHandler(DoUpdate);
        m_bCounting = false;
        if (gameObject != null)
        {
            gameObject.SetActive(false);
        }
    }
}
