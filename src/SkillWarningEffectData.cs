/*
 * Pairs a show flag, true by default, with a sound ID that defaults to -1.
 */
using UnityEngine;

public class SkillWarningEffectData
{
    public bool m_IsShow = true;
    public int m_SoundID = -1;
}
