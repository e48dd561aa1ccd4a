/*
 * Pairs a team's left and right character IDs with a height offset for each side. m_TeamID starts
 * at -1.
 */
using System;
using System.Runtime.CompilerServices;

public class LoverModeTeamData
{
    public Int64 m_CharID_Left;
    public Int64 m_CharID_Right;
    public Int32 m_TeamID = -1;
    public float m_DeltaHeigt_Left = 0;
    public float m_DeltaHeigt_Right = 0;
    [MethodImpl(MethodImplOptions.NoInlining)]
    public LoverModeTeamData()
    { }
}
