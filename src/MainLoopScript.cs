using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The game's frame loop, on /CommonScript/GameLogic. Code that needs a per-frame call registers
/// an UpdateHandler under an EUpdatePriority; every frame the handlers run in priority order
/// (Realtime first, with the real time since the last frame, the others with Time.deltaTime).
/// Next-frame calls run once after the number of frames asked for, late-update handles in
/// LateUpdate. A handler may add or remove handlers while it runs; a removed one is not called
/// again, an added one runs from the next frame.
/// </summary>
public partial class MainLoopScript : MonoBehaviour
{
    public delegate void UpdateHandler(float fDeltaTime);
    public delegate void NextFrameCallHandler(object objParam);
    public delegate void LateUpdateHandle();

    private class NextFrameCall
    {
        public NextFrameCallHandler Handler;
        public object objParam;
        public int iFrameCount;
    }

    private static List<UpdateHandler>[] s_UpdateHandlers = CreateHandlerLists();
    private static List<NextFrameCall> s_NextFrameCalls = new List<NextFrameCall>();
    private static List<LateUpdateHandle> s_LateUpdateHandles = new List<LateUpdateHandle>();
    private static float s_fLastRealTime = -1f;

    private static List<UpdateHandler>[] CreateHandlerLists()
    {
        List<UpdateHandler>[] lists = new List<UpdateHandler>[(int)EUpdatePriority.Max];
        for (int i = 0; i < lists.Length; i++)
        {
            lists[i] = new List<UpdateHandler>();
        }
        return lists;
    }

    /// <summary>
    /// A handler already registered (under any priority) is not added twice.
    /// </summary>
    public static void AddUpdateHandler(EUpdatePriority ePriority, UpdateHandler handler)
    {
        if (null == handler || ePriority < EUpdatePriority.Realtime || ePriority >= EUpdatePriority.Max)
        {
            return;
        }
        for (int i = 0; i < s_UpdateHandlers.Length; i++)
        {
            if (s_UpdateHandlers[i].Contains(handler))
            {
                return;
            }
        }
        s_UpdateHandlers[(int)ePriority].Add(handler);
    }

    public static void DelUpdateHandler(UpdateHandler handler)
    {
        if (null == handler)
        {
            return;
        }
        for (int i = 0; i < s_UpdateHandlers.Length; i++)
        {
            s_UpdateHandlers[i].Remove(handler);
        }
    }

    /// <summary>
    /// Calls handler(objParam) once, iFrameCount frames from now (1 = the next frame).
    /// </summary>
    public static void AddNextFrameCallHandler(NextFrameCallHandler handler, object objParam, int iFrameCount)
    {
        if (null == handler)
        {
            return;
        }
        NextFrameCall call = new NextFrameCall();
        call.Handler = handler;
        call.objParam = objParam;
        call.iFrameCount = iFrameCount;
        s_NextFrameCalls.Add(call);
    }

    public static void AddLateUpdateHandle(LateUpdateHandle handler)
    {
        if (null == handler || s_LateUpdateHandles.Contains(handler))
        {
            return;
        }
        s_LateUpdateHandles.Add(handler);
    }

    public static void RemoveLateUpdateHandle(LateUpdateHandle handler)
    {
        s_LateUpdateHandles.Remove(handler);
    }

    void Update()
    {
        float fRealTime = Time.realtimeSinceStartup;
        float fRealDelta = s_fLastRealTime < 0f ? Time.deltaTime : fRealTime - s_fLastRealTime;
        s_fLastRealTime = fRealTime;

        for (int iPriority = 0; iPriority < s_UpdateHandlers.Length; iPriority++)
        {
            List<UpdateHandler> lstHandler = s_UpdateHandlers[iPriority];
            if (lstHandler.Count < 1)
            {
                continue;
            }
            float fDelta = iPriority == (int)EUpdatePriority.Realtime ? fRealDelta : Time.deltaTime;
            UpdateHandler[] arrHandler = lstHandler.ToArray();
            for (int i = 0; i < arrHandler.Length; i++)
            {
                if (lstHandler.Contains(arrHandler[i]))
                {
                    arrHandler[i](fDelta);
                }
            }
        }

        if (s_NextFrameCalls.Count > 0)
        {
            NextFrameCall[] arrCall = s_NextFrameCalls.ToArray();
            for (int i = 0; i < arrCall.Length; i++)
            {
                NextFrameCall call = arrCall[i];
                call.iFrameCount--;
                if (call.iFrameCount <= 0)
                {
                    s_NextFrameCalls.Remove(call);
                    call.Handler(call.objParam);
                }
            }
        }

        EventMgr.Instance.Update();
        TimeMgr.Instance.Update();
        UpdateSingletons();
    }

    void LateUpdate()
    {
        if (s_LateUpdateHandles.Count > 0)
        {
            LateUpdateHandle[] arrHandle = s_LateUpdateHandles.ToArray();
            for (int i = 0; i < arrHandle.Length; i++)
            {
                if (s_LateUpdateHandles.Contains(arrHandle[i]))
                {
                    arrHandle[i]();
                }
            }
        }

        LateUpdateSingletons();
    }

    /// <summary>
    /// The per-frame calls of the plain managers whose Update nothing else calls
    /// (MainLoopScript.Managers.cs).
    /// </summary>
    partial void UpdateSingletons();

    partial void LateUpdateSingletons();
}
