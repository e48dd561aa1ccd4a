/*
 * Tracks when one timed step of a dance player's body animation is done, by a fixed duration or by
 * animation state. PlayTimeData starts the step and Update must run each frame to chain into the
 * follow-up animation near the first one's end. IsTimeDataFinished reports completion.
 */
using UnityEngine;

public class AnimPlayTimeData
{
    private int m_AnimId;
    private int m_CrossAnimId;
    private float m_TimeLen;
    private bool m_FinishCheckPlayAction;

    private float m_PlayTime;
    private bool m_PlayingCrossAnim;
    private float m_CrossFadeTime;

    public AnimPlayTimeData(int iAnimId, int iCrossAnimId, bool bFinishCheckPlayAction, float fTimeLen)
    {
        m_AnimId = iAnimId;
        m_CrossAnimId = iCrossAnimId;
        m_FinishCheckPlayAction = bFinishCheckPlayAction;
        m_TimeLen = fTimeLen;
        m_CrossFadeTime = CommonHeader.CROSS_FADE_TIME;
    }

    public bool IsFinishCheckPlayAction()
    {
        return m_FinishCheckPlayAction;
    }

    public bool IsTimeDataFinished(DancePlayer pPlayer)
    {
        // A positive duration set by PlayTimeData overrides all animation checks; e.g. started at
        // time 10 with length 2, finished once time exceeds 12.
        if (m_PlayTime > 0.0f)
        {
            return Time.time > m_PlayTime;
        }

        if (0 == m_AnimId || null == pPlayer)
            return true;

        if (0 == m_CrossAnimId)
            return !pPlayer.IsPlayingAnim(m_AnimId);

        // With a follow-up animation, the step cannot finish until Update has started it.
        if (!m_PlayingCrossAnim)
            return false;

        return pPlayer.IsAnimWillFinish(m_CrossAnimId, m_CrossFadeTime);
    }

    public void PlayTimeData(DancePlayer pPlayer)
    {
        if (m_TimeLen > 0.0f)
        {
            m_PlayTime = Time.time + m_TimeLen;
        }

        if (0 != m_AnimId)
        {
            m_PlayingCrossAnim = false;
            pPlayer.PlayAnimation(m_AnimId, pPlayer.GetCrossFadeTime(m_CrossFadeTime, DancePlayer.EAnimLayer.ANIM_LAYER_BODY));
            return;
        }
    }

    public void Update(DancePlayer pPlayer)
    {
        // Switches at most once per play, since the flag stays true until PlayTimeData clears it.
        if (0 != m_AnimId && 0 != m_CrossAnimId && !m_PlayingCrossAnim && null != pPlayer)
        {
            if (pPlayer.IsAnimWillFinish(m_AnimId, m_CrossFadeTime))
            {
                m_PlayingCrossAnim = true;
                pPlayer.PlayAnimation(m_CrossAnimId, pPlayer.GetCrossFadeTime(m_CrossFadeTime, DancePlayer.EAnimLayer.ANIM_LAYER_BODY));
            }
        }
    }
}
