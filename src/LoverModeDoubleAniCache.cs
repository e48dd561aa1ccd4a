/*
 * Holds the playback state of a paired animation for two characters in one team. Start and Stop
 * both zero the time and the animation index, and they differ only in the m_Start flag.
 */
using System;
using System.Runtime.CompilerServices;

public class LoverModeDoubleAniCache
{
    public Int32 m_teamID;
    public Int64 m_charID_1;
    public Int64 m_charID_2;
    public float m_curAniTime = 0;
    public Int32 m_curAniIndex = 0;
    /// <summary>
    /// Neither Start nor Stop resets m_curAniGroupIndex.
    /// </summary>
    public Int32 m_curAniGroupIndex= 0;
    public bool m_Start = false;
    [MethodImpl(MethodImplOptions.NoInlining)]
    public LoverModeDoubleAniCache()
    { }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Start()
    {
        m_Start = true;
        m_curAniTime = 0;
        m_curAniIndex = 0;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Stop()
    {
        m_Start = false;
        m_curAniTime = 0;
        m_curAniIndex = 0;
    }
}
