using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Timers on the real-time clock. register(count, interval, handler) calls the handler every
/// interval seconds, count times (a huge count repeats for good), with the calls still to come as
/// its argument (a boxed long, 0 on the last call: a countdown reads its seconds left from it), and
/// returns the timer's id for unRegister. With bImmediately the first call happens at once.
/// MainLoopScript calls Update once a frame.
/// </summary>
public class TimeMgr
{
    public delegate void TimerHandler(int iUid, object objParam);

    public class TimerItem
    {
        public int iUid;
        public float fCount;
        public float fInterval;
        public float fNextTime;
        public HandleEvent Handler;
        public TimerHandler UidHandler;
    }

    private static readonly TimeMgr s_Instance = new TimeMgr();

    private List<TimerItem> m_lstTimer = new List<TimerItem>();
    private int m_iNextUid = 1;

    public static TimeMgr Instance
    {
        get { return s_Instance; }
    }

    public int register(float fCount, float fInterval, HandleEvent handler, bool bImmediately = false)
    {
        TimerItem item = new TimerItem();
        item.Handler = handler;
        return AddTimer(item, fCount, fInterval, bImmediately);
    }

    public int register(float fCount, float fInterval, TimerHandler handler, bool bImmediately = false)
    {
        TimerItem item = new TimerItem();
        item.UidHandler = handler;
        return AddTimer(item, fCount, fInterval, bImmediately);
    }

    public void unRegister(int iUid)
    {
        for (int i = 0; i < m_lstTimer.Count; i++)
        {
            if (m_lstTimer[i].iUid == iUid)
            {
                m_lstTimer.RemoveAt(i);
                return;
            }
        }
    }

    private int AddTimer(TimerItem item, float fCount, float fInterval, bool bImmediately)
    {
        item.iUid = m_iNextUid++;
        item.fCount = fCount;
        item.fInterval = fInterval;
        item.fNextTime = Time.realtimeSinceStartup + fInterval;
        m_lstTimer.Add(item);
        if (bImmediately)
        {
            Fire(item);
        }
        return item.iUid;
    }

    private void Fire(TimerItem item)
    {
        item.fCount -= 1f;
        if (item.fCount <= 0f)
        {
            m_lstTimer.Remove(item);
        }
        if (null != item.Handler)
        {
            item.Handler((long)item.fCount);
        }
        if (null != item.UidHandler)
        {
            item.UidHandler(item.iUid, item);
        }
    }

    public void Update()
    {
        if (m_lstTimer.Count < 1)
        {
            return;
        }
        float fTime = Time.realtimeSinceStartup;
        TimerItem[] arrTimer = m_lstTimer.ToArray();
        for (int i = 0; i < arrTimer.Length; i++)
        {
            TimerItem item = arrTimer[i];
            if (fTime < item.fNextTime || !m_lstTimer.Contains(item))
            {
                continue;
            }
            item.fNextTime = fTime + item.fInterval;
            Fire(item);
        }
    }
}
