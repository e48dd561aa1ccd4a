using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Game-wide events. RegisterEvent/UnRegisterEvent keep the handlers of each EEventType;
/// FireEvent calls them at once. PushEvent defers an event, or a single handler call, to the next
/// Update; PushTimeEvent defers a handler call by a number of milliseconds. MainLoopScript calls
/// Update once a frame.
/// </summary>
public class EventMgr
{
    private class PushedEvent
    {
        public bool bIsEvent;
        public EEventType eType;
        public HandleEvent Handler;
        public object objParam;
        public float fFireTime;
        public bool bRealTime;
    }

    private static readonly EventMgr s_Instance = new EventMgr();

    private Dictionary<EEventType, List<HandleEvent>> m_dicHandlers = new Dictionary<EEventType, List<HandleEvent>>();
    private List<PushedEvent> m_lstPushed = new List<PushedEvent>();
    private List<PushedEvent> m_lstTimed = new List<PushedEvent>();

    public static EventMgr Instance
    {
        get { return s_Instance; }
    }

    public void RegisterEvent(EEventType eType, HandleEvent handler)
    {
        if (null == handler)
        {
            return;
        }
        List<HandleEvent> lstHandler;
        if (!m_dicHandlers.TryGetValue(eType, out lstHandler))
        {
            lstHandler = new List<HandleEvent>();
            m_dicHandlers.Add(eType, lstHandler);
        }
        if (!lstHandler.Contains(handler))
        {
            lstHandler.Add(handler);
        }
    }

    public void UnRegisterEvent(EEventType eType, HandleEvent handler)
    {
        List<HandleEvent> lstHandler;
        if (m_dicHandlers.TryGetValue(eType, out lstHandler))
        {
            lstHandler.Remove(handler);
        }
    }

    /// <summary>
    /// Calls every handler registered for eType now. A handler may register or unregister others
    /// while it runs; the handlers registered when the event fired are the ones called.
    /// </summary>
    public void FireEvent(EEventType eType, object objParam = null)
    {
        List<HandleEvent> lstHandler;
        if (!m_dicHandlers.TryGetValue(eType, out lstHandler) || lstHandler.Count < 1)
        {
            return;
        }
        HandleEvent[] arrHandler = lstHandler.ToArray();
        for (int i = 0; i < arrHandler.Length; i++)
        {
            arrHandler[i](objParam);
        }
    }

    public void PushEvent(EEventType eType, object objParam)
    {
        PushedEvent item = new PushedEvent();
        item.bIsEvent = true;
        item.eType = eType;
        item.objParam = objParam;
        m_lstPushed.Add(item);
    }

    public void PushEvent<T>(EEventType eType, T param)
    {
        PushEvent(eType, (object)param);
    }

    public void PushEvent(HandleEvent handler, object objParam = null)
    {
        if (null == handler)
        {
            return;
        }
        PushedEvent item = new PushedEvent();
        item.Handler = handler;
        item.objParam = objParam;
        m_lstPushed.Add(item);
    }

    /// <summary>
    /// Calls handler once, iTimeMS milliseconds from now, on game time or, with bRealTime, on the
    /// real-time clock.
    /// </summary>
    public void PushTimeEvent(HandleEvent handler, object objParam, int iTimeMS, bool bRealTime = false)
    {
        if (null == handler)
        {
            return;
        }
        PushedEvent item = new PushedEvent();
        item.Handler = handler;
        item.objParam = objParam;
        item.bRealTime = bRealTime;
        item.fFireTime = (bRealTime ? Time.realtimeSinceStartup : Time.time) + iTimeMS / 1000f;
        m_lstTimed.Add(item);
    }

    /// <summary>
    /// Runs what was pushed before this frame (a push made by a handler here waits for the next
    /// frame), then the timed calls that are due.
    /// </summary>
    public void Update()
    {
        if (m_lstPushed.Count > 0)
        {
            List<PushedEvent> lstRun = m_lstPushed;
            m_lstPushed = new List<PushedEvent>();
            for (int i = 0; i < lstRun.Count; i++)
            {
                PushedEvent item = lstRun[i];
                if (item.bIsEvent)
                {
                    FireEvent(item.eType, item.objParam);
                }
                else
                {
                    item.Handler(item.objParam);
                }
            }
        }

        if (m_lstTimed.Count > 0)
        {
            float fGameTime = Time.time;
            float fRealTime = Time.realtimeSinceStartup;
            List<PushedEvent> lstDue = null;
            for (int i = 0; i < m_lstTimed.Count; )
            {
                PushedEvent item = m_lstTimed[i];
                if ((item.bRealTime ? fRealTime : fGameTime) >= item.fFireTime)
                {
                    if (null == lstDue)
                    {
                        lstDue = new List<PushedEvent>();
                    }
                    lstDue.Add(item);
                    m_lstTimed.RemoveAt(i);
                }
                else
                {
                    i++;
                }
            }
            if (null != lstDue)
            {
                for (int i = 0; i < lstDue.Count; i++)
                {
                    lstDue[i].Handler(lstDue[i].objParam);
                }
            }
        }
    }
}
