/*
 * Drives the cheer progress bar of an announce panel. InitPanel must run first to bind the panel
 * and the shared AthleticsUIData and reset its display flags. Update is then called with each new
 * fill fraction: it writes the fill, shakes the bar when the value drops, and switches sprites and
 * backgrounds when thresholds from mUIParams are crossed. It also starts the limit display the
 * first time completion is reported, and Destory re-arms that one-time step.
 */
using UnityEngine;

internal class AnnounceCheerBar
{
    private GameObject mPanel = null;
    private AthleticsUIData mAthleticsUIData = null;

    /// <summary>
    /// Latch set by the first Update call whose _completeKey is true, so the limit group and thumb
    /// animation start once until Destory clears it.
    /// </summary>
    private bool mExtendConditionKey = false;
    private UIFilledSprite mQuickFillSprite = null;

    private float mQuickCurrPerent = 0.0f;
    private float mQuickSpeed = 0.0f;
    private bool mQuickRegisterKey = false;

    /// <summary>
    /// Fill value from the previous Update call; the shake and threshold checks compare it with the
    /// new value to find drops and crossings.
    /// </summary>
    private float mLastPercent = 0.0f;
    private float mTargetPerent = 0.0f;
    /// <summary>
    /// Cooldown marker for the shake; it holds a time in the future, not the time of the last
    /// shake.
    /// </summary>
    private float mLastShakeTick = 0.0f;

    private int mWingEffectId = -1;

    public void InitPanel(GameObject _panel, AthleticsUIData _uiData)
    {
        mPanel = _panel;
        mAthleticsUIData = _uiData;

        mAthleticsUIData.mAnnounceLimitGroup_Active = false;
        mAthleticsUIData.mAnnounceBarWarningBack_Active = false;

        mAthleticsUIData.mAnnounceBarFullBack_Active = false;
        mAthleticsUIData.mAnnounceThumbAnim_Active = false;
        // Starts with string param 1, the same sprite Update restores when the fill falls back
        // below float param 0.
        mAthleticsUIData.mAnnounceForeGround_spriteName = mAthleticsUIData.mUIParams.GetStringParams(1);
    }

    public void Show()
    {
        if (null != mPanel)
        {
            mPanel.SetActive(true);
        }
    }

    public void Hide()
    {
        if (mPanel != null)
        {
            mPanel.SetActive(false);
        }
    }

    public void Update(float _cheerValuePercent, bool _completeKey)
    {
        mTargetPerent = _cheerValuePercent;

        if (null != mAthleticsUIData)
        {
            // Runs only on the first completed call; later calls with _completeKey true skip the
            // limit bar and thumb animation.
            if (!mExtendConditionKey && _completeKey)
            {
                mExtendConditionKey = true;
                mAthleticsUIData.mAnnounceLimitGroup_Active = true;

                AnnounceManager.CRaceNumberExtraData curAnnounceExtraLimitInfo = AnnounceManager.getInstance().GetCurAnnounceExtraLimitInfo();
                mAthleticsUIData.mAnnounceLimitAutoBar_Play(curAnnounceExtraLimitInfo);

                if (null != mAthleticsUIData && null != mAthleticsUIData.mAnnounceThumb && null != mAthleticsUIData.mAnnounceThumb.transform && null != mAthleticsUIData.mAnnounceThumbAnim)
                {
                    mAthleticsUIData.mAnnounceThumbAnim_Active = true;
                    mAthleticsUIData.mAnnounceThumbAnim.Play(true);
                }
            }

            mAthleticsUIData.mAnnounceForeGround.fillAmount = mTargetPerent;

            // A drop shakes the bar only after two cooldown lengths, because the stored tick
            // already adds one. With float param 3 = 0.5, a shake at time 10 stores 10.5, so the
            // next is allowed after time 11.
            if (mTargetPerent < mLastPercent && null != mAthleticsUIData.mAnnounceProgressShake && Time.time > mLastShakeTick + mAthleticsUIData.mUIParams.GetFloatParams(3))
            {
                mAthleticsUIData.mAnnounceProgressShake.Play(true);

                mLastShakeTick = Time.time + mAthleticsUIData.mUIParams.GetFloatParams(3);
            }

            if (null != mAthleticsUIData.mUIParams)
            {
                // Only one branch of this chain runs per call, so the sprite check wins if one
                // update crosses more than one threshold. With float param 0 = 0.8, moving from
                // 0.75 to 0.82 swaps to string param 0 and plays the sound.
                if ((mLastPercent < mAthleticsUIData.mUIParams.GetFloatParams(0)) && (mTargetPerent >= mAthleticsUIData.mUIParams.GetFloatParams(0)))
                {
                    mAthleticsUIData.mAnnounceForeGround_spriteName = mAthleticsUIData.mUIParams.GetStringParams(0);

                    SoundTools.PlaySound(SOUND_ID.SOUND_ID_TOUR_S, 1.0f, false, null);
                }
                else if ((mLastPercent >= mAthleticsUIData.mUIParams.GetFloatParams(0)) && (mTargetPerent < mAthleticsUIData.mUIParams.GetFloatParams(0)))
                {
                    mAthleticsUIData.mAnnounceForeGround_spriteName = mAthleticsUIData.mUIParams.GetStringParams(1);
                }
                else if ((mLastPercent >= mAthleticsUIData.mUIParams.GetFloatParams(1)) && (mTargetPerent < mAthleticsUIData.mUIParams.GetFloatParams(1)))
                {
                    mAthleticsUIData.mAnnounceBarWarningBack_Active = true;
                }
                else if ((mLastPercent < mAthleticsUIData.mUIParams.GetFloatParams(1)) && (mTargetPerent >= mAthleticsUIData.mUIParams.GetFloatParams(1)))
                {
                    mAthleticsUIData.mAnnounceBarWarningBack_Active = false;
                }
                else if (mLastPercent >= mAthleticsUIData.mUIParams.GetFloatParams(2))
                {
                    if (mTargetPerent < mAthleticsUIData.mUIParams.GetFloatParams(2))
                    {
                        mAthleticsUIData.mAnnounceBarFullBack_Active = true;
                    }
                }
                else if (mTargetPerent >= mAthleticsUIData.mUIParams.GetFloatParams(2))
                {
                    mAthleticsUIData.mAnnounceBarFullBack_Active = false;
                }
            }

            // Stored only when mAthleticsUIData is set, so crossings are measured against the last
            // value the bar actually showed.
            mLastPercent = _cheerValuePercent;
        }
    }

    public void Destory()
    {
        // Clearing the latch lets the next completed Update play the limit display again.
        mExtendConditionKey = false;

        if (mWingEffectId != -1)
        {
            EffectTools.Instance.Delete(mWingEffectId);
            mWingEffectId = -1;
        }
    }

}
