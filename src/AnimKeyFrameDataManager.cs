/*
 * Lazily created, process-wide singleton that stores key-frame arrays by animation name. The first
 * array added for a name is kept and later ones for that name are ignored. GetAnimAllLoopTime sums
 * the loop length of each frame in a stored array, so only single-key-loop style frames
 * contribute.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class AnimKeyFrameDataManager 
{
    private static AnimKeyFrameDataManager m_instance;
    //字典保存kf
    private Dictionary<string, KeyFrameArray> m_frameDic = new Dictionary<string, KeyFrameArray>();

    public static AnimKeyFrameDataManager GetInstance()
    {
        if (m_instance == null)
        {
            m_instance = new AnimKeyFrameDataManager();
        }

        return m_instance;
    }

    /// <summary>
    /// 添加某个动作的kfarr
    /// </summary>
    /// <param name="animName">动作名字</param>
    public void AddAnimKeyFrameData(string animName, KeyFrameArray arr)
    {
        // Empty names, null arrays and duplicate names are dropped without any signal to the
        // caller.
        if (string.IsNullOrEmpty(animName)) return;
        if (arr == null) return;
        if (m_frameDic.ContainsKey(animName)) return;

        m_frameDic.Add(animName, arr);
    }

    public KeyFrameArray GetAnimKeyFrameData(string animName)
    {
        if (m_frameDic.ContainsKey(animName))
        {
            return m_frameDic[animName];
        }

        return null;
    }

    /// <summary>
    /// Example: frames with loop lengths 1.5 and 2 plus a sound frame give 3.5. An unknown name or
    /// an empty list gives 0.
    /// </summary>
    public float GetAnimAllLoopTime(string animName)
    {
        float loopTime = 0;
        KeyFrameArray kfA = GetAnimKeyFrameData(animName);
        if (kfA == null || kfA.ListKeyFrame == null || kfA.ListKeyFrame.Count <= 0)
            return loopTime;
        int count = kfA.ListKeyFrame.Count;
        for (int i = 0; i < count; i++)
        {
            AnimationKeyFrame pData = kfA.ListKeyFrame[i];
            loopTime += AnimKeyFrameBase.GetKeyFrameTimeLength(pData);
        }
        return loopTime;
    }


}
