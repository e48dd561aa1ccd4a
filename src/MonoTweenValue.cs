/*
 * A tweener that interpolates a float between from and to and writes it into the fill amount of a
 * UIFilledSprite on the same object. Awake caches the inspector-set from, to, duration and delay
 * so ResetParam can restore them after Begin overwrites them. Begin sets the range and start
 * value, applies the start fill immediately, and for a zero or negative duration samples the end
 * and disables itself.
 */
using UnityEngine;

public class MonoTweenValue : UITweener
{
    private void Awake()
    {
        this.m_Sprite = base.gameObject.GetComponent<UIFilledSprite>();
        this.Param_from = this.from;
        this.Param_to = this.to;
        this.Param_duration = this.duration;
        this.Param_delay = this.delay;
    }

    protected override void OnUpdate(float factor, bool isFinished)
    {
        // Linear blend: from 0.2 to 1 at factor 0.5 gives 0.6.
        this.Value = this.from * (1f - factor) + this.to * factor;
        if (null != this.m_Sprite)
        {
            this.m_Sprite.fillAmount = this.Value;
        }
    }

    /// <summary>
    /// With no sprite this reports true. The end check is signed, so a fill above to counts as at
    /// the end, while the begin check uses the absolute distance from from. Example: to 1, fill
    /// 0.85, fMinDelta 0.1 gives a shortfall of 0.15, so this returns false unless the tween is
    /// enabled and running forward.
    /// </summary>
    public override bool IsAtBeginOrEnd(bool bCheckEnd, float fMinDelta = 0.1f)
    {
        if (null == this.m_Sprite)
        {
            return true;
        }
        if (bCheckEnd)
        {
            float shortfall = this.to - this.m_Sprite.fillAmount;
            if (shortfall > fMinDelta)
            {
                if (!base.enabled || this.direction != AnimationOrTween.Direction.Forward)
                {
                    return false;
                }
            }
        }
        else
        {
            float distanceFromStart = Mathf.Abs(this.m_Sprite.fillAmount - this.from);
            if (distanceFromStart > fMinDelta)
            {
                if (!base.enabled || this.direction != AnimationOrTween.Direction.Reverse)
                {
                    return false;
                }
            }
        }
        return true;
    }

    public static MonoTweenValue Begin(GameObject go, ref float nSrc, float duration, float nTarget, bool bReset = false)
    {
        // nSrc is passed by ref but only read here.
        MonoTweenValue tween = UITweener.Begin<MonoTweenValue>(go, duration, bReset);
        tween.from = nSrc;
        tween.to = nTarget;
        tween.Value = nSrc;
        if (null != tween.m_Sprite)
        {
            tween.m_Sprite.fillAmount = nSrc;
        }
        if (duration <= 0f)
        {
            tween.Sample(1f, true);
            tween.enabled = false;
        }
        return tween;
    }

    public static MonoTweenValue Begin(GameObject go, ref float nSrc, float duration, float nTarget, UITweener.OnFinished Finished, object param, bool bReset = false)
    {
        MonoTweenValue tween = UITweener.Begin<MonoTweenValue>(go, duration, bReset);
        tween.from = nSrc;
        tween.to = nTarget;
        tween.Value = nSrc;
        // Same as the overload above, plus a finished callback and a user parameter stored on the
        // tween.
        tween.onFinished = Finished;
        tween.mUserParam = param;
        if (null != tween.m_Sprite)
        {
            tween.m_Sprite.fillAmount = nSrc;
        }
        if (duration <= 0f)
        {
            tween.Sample(1f, true);
            tween.enabled = false;
        }
        return tween;
    }

    /// <summary>
    /// Restores the values cached in Awake.
    /// </summary>
    protected override void ResetParam()
    {
        this.from = this.Param_from;
        this.to = this.Param_to;
        this.duration = this.Param_duration;
        this.delay = this.Param_delay;
    }

	public float from;

	public float to;

	public float Value;

	private float Param_from;

	private float Param_to;

	public UIFilledSprite m_Sprite;
}
