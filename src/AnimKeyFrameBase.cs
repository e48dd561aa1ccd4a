/*
 * Base for key-frame behaviours: subclasses override Play and Stop and expose a stop duration and
 * a loop time, while static helpers read a frame's loop length from its string parameters and keep
 * one shared registry of update callbacks. Callers register with AddUpdateHandler, keep the
 * returned id for RemoveUpdateHandler, and something must call UpdateKeyFrameUpdateHandler each
 * tick for the callbacks to run.
 */
using UnityEngine;
using System.Collections.Generic;

public class AnimKeyFrameBase
{
    public delegate void KeyFrameUpdateHandler();
    /// <summary>
    /// Shared by every instance; keys come from m_updateFuncUID, which only ever increases, so a
    /// removed id is not handed out again.
    /// </summary>
    private static Dictionary<int, KeyFrameUpdateHandler> m_updateFuncDic = new Dictionary<int, KeyFrameUpdateHandler>();
    private static int m_updateFuncUID = 0;

    public Transform parentTrans;
    public DancePlayer dancePlayer;
    public AnimKeyFrameState state;
    protected float m_frameStopDuration;
    protected float m_frameLoopTime;

    public virtual void Play(AnimationKeyFrame frame)
    { }

    /// <summary>
    /// 停止kf行为
    /// </summary>
    public virtual void Stop(AnimationKeyFrame frame)
    { }

    public virtual float frameStopDuration
    {
        get
        {
            return m_frameStopDuration;
        }
    }

    public virtual float frameLoopTime
    {
        get
        {
            return m_frameLoopTime;
        }
    }

    public virtual void Destroy()
    {
        this.parentTrans = null;
        this.dancePlayer = null;
    }

    /// <summary>
    /// Only the two loop styles have a length: Param0 parsed as a float, or Param1 when Param0
    /// gives zero or does not parse. For example, Param0 "abc" and Param1 "2.5" give 2.5. A null
    /// frame or any other style gives 0.
    /// </summary>
    public static float GetKeyFrameTimeLength(AnimationKeyFrame pFrameData)
    {
        float timeLenth;
        if (pFrameData == null)
        {
            return 0;
        }

        switch (pFrameData.Style)
        {
            case EKeyFrameStyle.SingleKeyLoop:
            case EKeyFrameStyle.PhotoSingleKeyLoop:
                timeLenth = AnimKeyFrameBase.StringToFloat(pFrameData.Param0, 0);
                if (timeLenth == 0)
                {
                    timeLenth = AnimKeyFrameBase.StringToFloat(pFrameData.Param1, 0);
                }
                return timeLenth;
        }

        return 0;
    }

    public static float StringToFloat(string value, float defaultValue = 0)
    {
        float outvalue;
        if (StringUtils.StringIsFloat(value, out outvalue))
        {
            return outvalue;
        }

        return defaultValue;
    }

	public static int AddUpdateHandler(KeyFrameUpdateHandler updateFunc)
    {
        // Incrementing before storing makes the first id 1.
        m_updateFuncUID++;
        m_updateFuncDic[m_updateFuncUID] = updateFunc;
        return m_updateFuncUID;
    }

    public static void RemoveUpdateHandler(int updateUID)
    {
        if (m_updateFuncDic.ContainsKey(updateUID))
        {
            m_updateFuncDic.Remove(updateUID);
        }
    }

    public static void UpdateKeyFrameUpdateHandler()
    {
        // Iterates over a copy of the keys so a handler may add or remove entries mid-pass; the
        // ContainsKey check skips ids that an earlier handler removed in the same pass.
        foreach (var updateUID in new List<int>(m_updateFuncDic.Keys))
        {
            if (!m_updateFuncDic.ContainsKey(updateUID))
            {
                continue;
            }
            if (m_updateFuncDic[updateUID] != null)
            {
                m_updateFuncDic[updateUID]();
            }
            else
            {
                // A null handler is pruned here instead of being called.
                m_updateFuncDic.Remove(updateUID);
            }
        }
    }
}
