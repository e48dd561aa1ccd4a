// Replacement for NGUI's TweenPosition (with the game's Begin forms, groups and IgnoreZ), written from the callers in
// src: it moves the object's local position from `from` to `to`.
using UnityEngine;

/// <summary>
/// Tweens the local position linearly from `from` to `to` in OnUpdate, keeping the current z when
/// IgnoreZ is set. Awake keeps the inspector's from, to, duration and delay, and ResetParam
/// restores them. Each Begin form gets the tweener from a UITweener.Begin overload and then calls
/// Start, which sets both ends and calls SampleIfInstant. IsAtBeginOrEnd counts a position within
/// fMinDelta of the checked end as arrived, and also a tween that is still enabled and heading
/// there.
/// </summary>
public class TweenPosition : UITweener
{
	public Vector3 from;
	public Vector3 to;
	/// <summary>Leaves the z of the position alone.</summary>
	public bool IgnoreZ = false;

	Vector3 Param_from;
	Vector3 Param_to;
	Transform mTrans;

	public Transform cachedTransform
	{
		get { if (mTrans == null) mTrans = transform; return mTrans; }
	}

	public Vector3 position
	{
		get { return cachedTransform.localPosition; }
		set { cachedTransform.localPosition = value; }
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
		Vector3 v = from * (1f - factor) + to * factor;
		if (IgnoreZ) v.z = cachedTransform.localPosition.z;
		cachedTransform.localPosition = v;
	}

	public override bool IsAtBeginOrEnd(bool bCheckEnd = true, float fMinDelta = 0.1f)
	{
		Vector3 target = bCheckEnd ? to : from;
		Vector3 d = target - position;
		if (IgnoreZ) d.z = 0f;
		if (d.magnitude > fMinDelta)
		{
			if (!enabled) return false;
			if (direction != (bCheckEnd ? AnimationOrTween.Direction.Forward : AnimationOrTween.Direction.Reverse)) return false;
		}
		return true;
	}

	static TweenPosition Start(TweenPosition comp, Vector3 from, Vector3 to)
	{
		comp.from = from;
		comp.to = to;
		comp.SampleIfInstant();
		return comp;
	}

	public static TweenPosition Begin(GameObject go, float duration, Vector3 pos, bool bReset = false)
	{
		TweenPosition comp = UITweener.Begin<TweenPosition>(go, duration, bReset);
		return Start(comp, comp.position, pos);
	}

	public static TweenPosition Begin(GameObject go, float duration, Vector3 pos, OnFinished finished, bool bReset = false)
	{
		TweenPosition comp = UITweener.Begin<TweenPosition>(go, duration, bReset);
		comp.onFinished = finished;
		return Start(comp, comp.position, pos);
	}

	public static TweenPosition Begin(GameObject go, float duration, float delay, Vector3 pos, OnFinished finished)
	{
		TweenPosition comp = UITweener.Begin<TweenPosition>(go, duration, delay);
		comp.onFinished = finished;
		return Start(comp, comp.position, pos);
	}

	/// <summary>Moves to pos, given in world space when worldPos is set.</summary>
	public static TweenPosition Begin(GameObject go, float duration, float delay, Vector3 pos, bool worldPos, bool bReset)
	{
		TweenPosition comp = UITweener.Begin<TweenPosition>(go, duration, delay, bReset);
		Transform parent = comp.cachedTransform.parent;
		if (worldPos && parent != null) pos = parent.InverseTransformPoint(pos);
		return Start(comp, comp.position, pos);
	}

	public static TweenPosition Begin(GameObject go, float duration, float delay, Vector3 fromPos, Vector3 toPos, bool bReset = false)
	{
		TweenPosition comp = UITweener.Begin<TweenPosition>(go, duration, delay, bReset);
		comp.position = fromPos;
		return Start(comp, fromPos, toPos);
	}

	public static TweenPosition Begin(GameObject go, int group, float duration, float delay, Vector3 fromPos, Vector3 toPos, bool bReset = false)
	{
		TweenPosition comp = UITweener.Begin<TweenPosition>(go, group, duration, delay, bReset);
		comp.position = fromPos;
		return Start(comp, fromPos, toPos);
	}
}
