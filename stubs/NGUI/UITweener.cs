// Replacement for NGUI's UITweener (with the game's additions: groups, user parameter, PlayAndReset, ResetToInit,
// repeat intervals), written from the callers and the src subclasses (TweenRotation, TweenPannelClip, MonoTweenValue).
// Each frame it moves a factor from 0 to 1 (or back) over `duration` after `delay`, hands it to OnUpdate, and when a
// one-shot run ends it disables itself, calls onFinished and sends callWhenFinished to eventReceiver.
using UnityEngine;

public abstract class UITweener : MonoBehaviour
{
	public enum Method
	{
		Linear,
		EaseIn,
		EaseOut,
		EaseInOut,
	}

	public enum Style
	{
		Once,
		Loop,
		PingPong,
	}

	public delegate void OnFinished(UITweener tween);

	public Method method = Method.Linear;
	public Style style = Style.Once;
	public AnimationCurve animationCurve;
	public float delay = 0f;
	public float duration = 1f;
	public int tweenGroup = 0;
	public GameObject eventReceiver;
	public string callWhenFinished;
	public OnFinished onFinished;
	/// <summary>Whatever the caller wants back in its finished callback.</summary>
	public object mUserParam;

	/// <summary>The duration and delay as first set (ResetParam puts them back).</summary>
	protected float Param_duration;
	protected float Param_delay;

	/// <summary>With both above 0, a one-shot run starts again after a random pause in [min, max] seconds.</summary>
	float mIntervalMin = 0f;
	float mIntervalMax = 0f;

	bool mStarted = false;
	float mStartTime = 0f;
	float mFactor = 0f;
	float mAmountPerDelta = 1f;

	public float amountPerDelta
	{
		get
		{
			float d = duration > 0f ? 1f / duration : 1000f;
			if (Mathf.Abs(mAmountPerDelta) != d) mAmountPerDelta = mAmountPerDelta < 0f ? -d : d;
			return mAmountPerDelta;
		}
	}

	public AnimationOrTween.Direction direction
	{
		get { return mAmountPerDelta < 0f ? AnimationOrTween.Direction.Reverse : AnimationOrTween.Direction.Forward; }
	}

	protected virtual void Update()
	{
		float time = Time.time;
		if (!mStarted)
		{
			mStarted = true;
			mStartTime = time + delay;
		}
		if (time < mStartTime) return;

		mFactor += amountPerDelta * Time.deltaTime;

		if (style == Style.Loop)
		{
			if (mFactor > 1f) mFactor -= Mathf.Floor(mFactor);
			else if (mFactor < 0f) mFactor += 1f - Mathf.Floor(mFactor + 1f);
		}
		else if (style == Style.PingPong)
		{
			if (mFactor > 1f)
			{
				mFactor = 1f - (mFactor - Mathf.Floor(mFactor));
				mAmountPerDelta = -mAmountPerDelta;
			}
			else if (mFactor < 0f)
			{
				mFactor = -mFactor;
				mFactor -= Mathf.Floor(mFactor);
				mAmountPerDelta = -mAmountPerDelta;
			}
		}

		if (style == Style.Once && (mFactor > 1f || mFactor < 0f))
		{
			mFactor = Mathf.Clamp01(mFactor);
			Sample(mFactor, true);
			if (mIntervalMin > 0f && mIntervalMax > 0f)
			{
				// Runs again after a pause: back to the start, waiting the pause out as a delay.
				mFactor = mAmountPerDelta < 0f ? 1f : 0f;
				mStartTime = time + Random.Range(mIntervalMin, mIntervalMax);
			}
			else
			{
				enabled = false;
			}
			if (onFinished != null) onFinished(this);
			if (eventReceiver != null && !string.IsNullOrEmpty(callWhenFinished))
				eventReceiver.SendMessage(callWhenFinished, this, SendMessageOptions.DontRequireReceiver);
		}
		else
		{
			Sample(mFactor, false);
		}
	}

	/// <summary>Applies the tween at a factor (0..1), eased by method.</summary>
	public void Sample(float factor, bool isFinished)
	{
		float val = Mathf.Clamp01(factor);
		if (method == Method.EaseIn)
		{
			val = 1f - Mathf.Sin(0.5f * Mathf.PI * (1f - val));
		}
		else if (method == Method.EaseOut)
		{
			val = Mathf.Sin(0.5f * Mathf.PI * val);
		}
		else if (method == Method.EaseInOut)
		{
			float pi2 = Mathf.PI * 2f;
			val = val - Mathf.Sin(val * pi2) / pi2;
		}
		OnUpdate(val, isFinished);
	}

	/// <summary>Runs the tween forward (towards `to`) or in reverse, from where it is now.</summary>
	public void Play(bool forward = true)
	{
		mAmountPerDelta = Mathf.Abs(amountPerDelta);
		if (!forward) mAmountPerDelta = -mAmountPerDelta;
		enabled = true;
	}

	/// <summary>Play, with the callback called when the run ends.</summary>
	public void Play(bool forward, OnFinished finished)
	{
		onFinished = finished;
		Play(forward);
	}

	/// <summary>Puts the tween back at the start of its current direction.</summary>
	public void Reset()
	{
		mStarted = false;
		mFactor = mAmountPerDelta < 0f ? 1f : 0f;
		Sample(mFactor, false);
	}

	/// <summary>Runs the tween the other way.</summary>
	public void Toggle()
	{
		if (mFactor > 0f) mAmountPerDelta = -amountPerDelta;
		else mAmountPerDelta = Mathf.Abs(amountPerDelta);
		enabled = true;
	}

	/// <summary>Starts a run in the given direction from its start.</summary>
	public void PlayAndReset(bool forward = true)
	{
		mAmountPerDelta = Mathf.Abs(amountPerDelta);
		if (!forward) mAmountPerDelta = -mAmountPerDelta;
		Reset();
		enabled = true;
	}

	/// <summary>Puts back the first settings and the start of the given direction; play tells whether it runs then.</summary>
	public void ResetToInit(bool forward, bool play)
	{
		ResetParam();
		mAmountPerDelta = Mathf.Abs(amountPerDelta);
		if (!forward) mAmountPerDelta = -mAmountPerDelta;
		Reset();
		enabled = play;
	}

	/// <summary>Puts back the settings the tween was first given (each subclass its own from and to).</summary>
	protected virtual void ResetParam()
	{
		duration = Param_duration;
		delay = Param_delay;
	}

	/// <summary>Whether the tweened value is at its start (or, with bCheckEnd, its end), within fMinDelta.</summary>
	public virtual bool IsAtBeginOrEnd(bool bCheckEnd = true, float fMinDelta = 0.1f)
	{
		if (bCheckEnd) return mFactor >= 1f || (enabled && direction == AnimationOrTween.Direction.Forward);
		return mFactor <= 0f || (enabled && direction == AnimationOrTween.Direction.Reverse);
	}

	protected abstract void OnUpdate(float factor, bool isFinished);

	/// <summary>A tween of no duration jumps to its end at once.</summary>
	protected void SampleIfInstant()
	{
		if (duration > 0f) return;
		Sample(1f, true);
		enabled = false;
	}

	/// <summary>The tween T on go (added if missing), set to run once over duration from its start. bReset also puts
	/// style, method and group back to their defaults.</summary>
	public static T Begin<T>(GameObject go, float duration, bool bReset = false) where T : UITweener
	{
		T comp = go.GetComponent<T>();
		if (comp == null) comp = go.AddComponent<T>();
		comp.mStarted = false;
		comp.duration = duration;
		comp.delay = 0f;
		comp.mFactor = 0f;
		comp.mAmountPerDelta = Mathf.Abs(comp.amountPerDelta);
		comp.mIntervalMin = 0f;
		comp.mIntervalMax = 0f;
		if (bReset)
		{
			comp.style = Style.Once;
			comp.method = Method.Linear;
			comp.tweenGroup = 0;
		}
		comp.eventReceiver = null;
		comp.callWhenFinished = null;
		comp.onFinished = null;
		comp.mUserParam = null;
		comp.enabled = true;
		return comp;
	}

	public static T Begin<T>(GameObject go, float duration, float delay, bool bReset = false) where T : UITweener
	{
		T comp = Begin<T>(go, duration, bReset);
		comp.delay = delay;
		return comp;
	}

	public static T Begin<T>(GameObject go, int group, float duration, float delay, bool bReset = false) where T : UITweener
	{
		T comp = Begin<T>(go, duration, delay, bReset);
		comp.tweenGroup = group;
		return comp;
	}

	public static T Begin<T>(GameObject go, float duration, float intervalTimeMin, float intervalTimeMax, bool bReset = false) where T : UITweener
	{
		T comp = Begin<T>(go, duration, bReset);
		comp.mIntervalMin = intervalTimeMin;
		comp.mIntervalMax = intervalTimeMax;
		return comp;
	}
}
