/*
 * Plays a panel's fade-out and fade-in tweeners in response to fade-in and fade-out messages,
 * optionally using the fade-out tweener played backward as the fade-in. InitData runs once, from
 * Start or the first message, and saves each tweener's inspector delay. Later messages set each
 * delay from that saved base, so delays do not accumulate. GetFadeInTime and GetFadeOutTime report
 * duration plus base delay, without any extra delay passed in a message.
 */
using UnityEngine;

[AddComponentMenu("UIExpand/UI Fade In Out Control")]
public class UIFadeInOutControl : MonoBehaviour
{
    public UITweener FadeOutTweener;
    public UITweener FadeInTweener;
    public bool FadeInUseReverseOut = false;

    private float FadeInDelayTime;
    private float FadeOutDelayTime;

    private bool InitedData = false;


    public float GetFadeOutTime()
    {
        if (null != FadeOutTweener)
        {
            return FadeOutTweener.duration + FadeOutDelayTime;
        }
        return 0;
    }

    public float GetFadeInTime()
    {
        UITweener oTween = this.FadeInUseReverseOut ? FadeOutTweener : FadeInTweener;
        if (null != oTween)
        {
            return oTween.duration + FadeInDelayTime;
        }
        return 0f;
    }

    private void InitData()
    {
        if (this.InitedData)
        {
            return;
        }
        this.InitedData = true;

        if (null != this.FadeOutTweener)
        {
            this.FadeOutDelayTime = this.FadeOutTweener.delay;
            // The fade-out tweener is disabled only when it does not also serve as the fade-in.
            if (!this.FadeInUseReverseOut)
            {
                this.FadeOutTweener.enabled = false;
            }
        }

        if (null != this.FadeInTweener)
        {
            this.FadeInDelayTime = this.FadeInTweener.delay;
        }
    }

    private void Start()
    {
        this.InitData();
    }

    private void OnFadeInMessage(float fDelayTime)
    {
        // Inactive objects ignore the message and are not initialized.
        if (!this.gameObject.activeInHierarchy)
        {
            return;
        }

        InitData();

        if (this.FadeInUseReverseOut)
        {
            if (null != FadeOutTweener)
            {
                // Example: base delay 0.1 and message delay 0.4 give 0.5 before the reverse play.
                FadeOutTweener.delay = this.FadeOutDelayTime + fDelayTime;
                FadeOutTweener.PlayAndReset(false);
            }

            return;
        }

        if (null != FadeInTweener)
        {
            FadeInTweener.delay = this.FadeInDelayTime + fDelayTime;
            FadeInTweener.PlayAndReset(true);
        }
    }

    private void OnFadeOutMessage()
    {
        if (!this.gameObject.activeInHierarchy)
        {
            return;
        }

        InitData();

        if (null != FadeOutTweener)
        {
            // Fade-out always uses its base delay, with no extra delay.
            FadeOutTweener.delay = this.FadeOutDelayTime;
            FadeOutTweener.PlayAndReset(true);
        }
    }

}
