/*
 * Animates a GameObject's local rotation between two Euler-angle vectors, from and to, blending
 * them with quaternion spherical interpolation at the factor the UITweener base passes to
 * OnUpdate. Awake snapshots from, to, duration and delay, so ResetParam can later put back the
 * inspector values after a Begin overload has overwritten them. Each static Begin overload gets a
 * tweener from the base Begin and then sets from and to, either from the transform's current
 * rotation or from the given rotations. IsAtBeginOrEnd compares the live Euler angles with one
 * endpoint.
 */
using System;
using UnityEngine;

[AddComponentMenu("NGUI/Tween/Rotation")]
public class TweenRotation : UITweener
{
	public Vector3 from;

	public Vector3 to;

	private Transform mTrans;

	private Vector3 Param_from;

	private Vector3 Param_to;

	protected override void ResetParam()
	{
		// Restores the values captured in Awake, undoing whatever a Begin overload wrote into
		// these fields.
		from = this.Param_from;
		to = this.Param_to;
		this.duration = this.Param_duration;
		this.delay = this.Param_delay;
	}

	private void Awake()
	{
		this.Param_duration = this.duration;
		this.Param_delay = this.delay;
		this.Param_from = this.from;
		this.Param_to = this.to;
	}

	public Transform cachedTransform
	{
		get
		{
			if (this.mTrans == null)
			{
				this.mTrans = base.transform;
			}
			return this.mTrans;
		}
	}

	public Quaternion rotation
	{
		get
		{
			return this.cachedTransform.localRotation;
		}
		set
		{
			this.cachedTransform.localRotation = value;
		}
	}

	protected override void OnUpdate(float factor, bool isFinished)
	{
		// Slerp follows the shortest arc between the two quaternions, so going from (0,0,0) to
		// (0,0,270) turns -90 degrees about z rather than +270, and a factor of 0.5 lands at
		// (0,0,315).
		this.cachedTransform.localRotation = Quaternion.Slerp(Quaternion.Euler(this.from), Quaternion.Euler(this.to), factor);
	}

	/// <summary>
	/// Returns true when the Euler vector lies within fMinDelta of the checked endpoint; otherwise
	/// it returns true only if the tweener is enabled and heading toward that endpoint. eulerAngles
	/// reports each component in 0 to 360, so an endpoint stored as -90 sits 360 away from a
	/// read-back of 270.
	/// </summary>
	public override bool IsAtBeginOrEnd(bool bCheckEnd, float fMinDelta = 0.1f)
	{
		if (bCheckEnd)
		{
			Vector3 value = this.to - this.rotation.eulerAngles;
			if (value.magnitude > fMinDelta)
			{
				if (!base.enabled)
				{
					return false;
				}
				if (this.direction != AnimationOrTween.Direction.Forward)
				{
					return false;
				}
			}
		}
		else
		{
			Vector3 value2 = this.from - this.rotation.eulerAngles;
			if (value2.magnitude > fMinDelta)
			{
				if (!base.enabled)
				{
					return false;
				}
				if (this.direction != AnimationOrTween.Direction.Reverse)
				{
					return false;
				}
			}
		}
		return true;
	}

	public static TweenRotation Begin(GameObject go, float duration, Quaternion rot, bool bReset = false)
	{
		TweenRotation tweenRotation = UITweener.Begin<TweenRotation>(go, duration, bReset);
		// The start is the object's rotation at the moment Begin runs, so the tween continues from
		// wherever the object currently is.
		tweenRotation.from = tweenRotation.rotation.eulerAngles;
		tweenRotation.to = rot.eulerAngles;
		return tweenRotation;
	}

	public static TweenRotation Begin(GameObject go, float duration, float delay, Quaternion rot, bool bReset = false)
	{
		TweenRotation tweenRotation = UITweener.Begin<TweenRotation>(go, duration, delay, bReset);
		tweenRotation.from = tweenRotation.rotation.eulerAngles;
		tweenRotation.to = rot.eulerAngles;
		return tweenRotation;
	}

	public static TweenRotation Begin(GameObject go, float duration, float delay, Quaternion fromRot, Quaternion toRot, bool bReset = false)
	{
		TweenRotation tweenRotation = UITweener.Begin<TweenRotation>(go, duration, delay, bReset);
		tweenRotation.from = fromRot.eulerAngles;
		tweenRotation.to = toRot.eulerAngles;
		return tweenRotation;
	}

	public static TweenRotation Begin(GameObject go, int group, float duration, float delay, Quaternion fromRot, Quaternion toRot, bool bReset = false)
	{
		TweenRotation tweenRotation = UITweener.Begin<TweenRotation>(go, group, duration, delay, bReset);
		tweenRotation.from = fromRot.eulerAngles;
		tweenRotation.to = toRot.eulerAngles;
		return tweenRotation;
	}

	public static TweenRotation Begin(GameObject go, float duration, float delay, Vector3 fromRot, Vector3 toRot, bool bReset = false)
	{
		TweenRotation tweenRotation = UITweener.Begin<TweenRotation>(go, duration, delay, bReset);
		// Passing both vectors through Quaternion.Euler and back normalises them the way
		// eulerAngles reports them, so a fromRot of (0,0,-90) is stored as (0,0,270).
		Quaternion quaternion = Quaternion.Euler(toRot);
		Quaternion quaternion2 = Quaternion.Euler(fromRot);
		tweenRotation.from = quaternion2.eulerAngles;
		tweenRotation.to = quaternion.eulerAngles;
		return tweenRotation;
	}

	public static TweenRotation Begin(GameObject go, float duration, Quaternion rot, float IntervalTimeMin, float IntervalTimeMax, bool bReset = false)
	{
		TweenRotation tweenRotation = UITweener.Begin<TweenRotation>(go, duration, IntervalTimeMin, IntervalTimeMax, bReset);
		tweenRotation.from = tweenRotation.rotation.eulerAngles;
		tweenRotation.to = rot.eulerAngles;
		return tweenRotation;
	}
}
