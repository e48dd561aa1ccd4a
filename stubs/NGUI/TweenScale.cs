// Replacement for NGUI's TweenScale (with the game's Begin forms and groups), written from the callers in src: it
// scales the object's transform from `from` to `to`.
using UnityEngine;

/// <summary>
/// Scales the transform linearly from `from` to `to` in OnUpdate. Awake keeps the inspector's from,
/// to, duration and delay for ResetParam to restore. Each Begin form gets the tweener from a
/// UITweener.Begin overload and may set the start scale or onFinished. It then calls Start, which
/// sets both ends and calls SampleIfInstant. IsAtBeginOrEnd counts a scale within fMinDelta of the
/// checked end as arrived, and also a tween that is still enabled and heading there.
/// </summary>
public class TweenScale : UITweener
{
	public Vector3 from = Vector3.one;
	public Vector3 to = Vector3.one;

	Vector3 Param_from;
	Vector3 Param_to;
	Transform mTrans;

	public Transform cachedTransform
	{
		get { if (mTrans == null) mTrans = transform; return mTrans; }
	}

	public Vector3 scale
	{
		get { return cachedTransform.localScale; }
		set { cachedTransform.localScale = value; }
	}

	void Awake()
	{
		Param_duration = duration;
		Param_delay = delay;
		Param_from = from;
		Param_to = to;
	}

	protected override void ResetParam()
	{
		from = Param_from;
		to = Param_to;
		duration = Param_duration;
		delay = Param_delay;
	}

	protected override void OnUpdate(float factor, bool isFinished)
	{
		cachedTransform.localScale = from * (1f - factor) + to * factor;
	}

	public override bool IsAtBeginOrEnd(bool bCheckEnd = true, float fMinDelta = 0.1f)
	{
		Vector3 d = (bCheckEnd ? to : from) - scale;
		if (d.magnitude > fMinDelta)
		{
			if (!enabled) return false;
			if (direction != (bCheckEnd ? AnimationOrTween.Direction.Forward : AnimationOrTween.Direction.Reverse)) return false;
		}
		return true;
	}

	static TweenScale Start(TweenScale comp, Vector3 from, Vector3 to)
	{
		comp.from = from;
		comp.to = to;
		comp.SampleIfInstant();
		return comp;
	}

	public static TweenScale Begin(GameObject go, float duration, Vector3 scale, bool bReset = false)
	{
		TweenScale comp = UITweener.Begin<TweenScale>(go, duration, bReset);
		return Start(comp, comp.scale, scale);
	}

	public static TweenScale Begin(GameObject go, float duration, Vector3 scale, OnFinished finished)
	{
		TweenScale comp = UITweener.Begin<TweenScale>(go, duration);
		comp.onFinished = finished;
		return Start(comp, comp.scale, scale);
	}

	/// <summary>As Begin, with a finished callback and a value handed back to it in mUserParam.</summary>
	public static TweenScale Begin(GameObject go, float duration, Vector3 scale, OnFinished finished, object param, bool bReset = false)
	{
		TweenScale comp = UITweener.Begin<TweenScale>(go, duration, bReset);
		comp.onFinished = finished;
		comp.mUserParam = param;
		return Start(comp, comp.scale, scale);
	}

	public static TweenScale Begin(GameObject go, float duration, Vector3 fromScale, Vector3 toScale, bool bReset)
	{
		TweenScale comp = UITweener.Begin<TweenScale>(go, duration, bReset);
		comp.scale = fromScale;
		return Start(comp, fromScale, toScale);
	}

	public static TweenScale Begin(GameObject go, float duration, float delay, Vector3 scale, bool bReset = false)
	{
		TweenScale comp = UITweener.Begin<TweenScale>(go, duration, delay, bReset);
		return Start(comp, comp.scale, scale);
	}

	/// <summary>Repeats after a random pause of intervalTimeMin..intervalTimeMax seconds.</summary>
	public static TweenScale Begin(GameObject go, float duration, Vector3 scale, float intervalTimeMin, float intervalTimeMax, bool bReset = false)
	{
		TweenScale comp = UITweener.Begin<TweenScale>(go, duration, intervalTimeMin, intervalTimeMax, bReset);
		return Start(comp, comp.scale, scale);
	}

	public static TweenScale Begin(GameObject go, float duration, float delay, Vector3 fromScale, Vector3 toScale, OnFinished finished)
	{
		TweenScale comp = UITweener.Begin<TweenScale>(go, duration, delay);
		comp.onFinished = finished;
		comp.scale = fromScale;
		return Start(comp, fromScale, toScale);
	}

	public static TweenScale Begin(GameObject go, int group, float duration, float delay, Vector3 fromScale, Vector3 toScale, bool bReset = false)
	{
		TweenScale comp = UITweener.Begin<TweenScale>(go, group, duration, delay, bReset);
		comp.scale = fromScale;
		return Start(comp, fromScale, toScale);
	}
}
