/*
 * Animates a UIPanel's clip rectangle by blending two Vector4 values with the tweener's factor.
 * Awake snapshots from, to, duration and delay so that ResetParam can restore them. IsAtBeginOrEnd
 * checks how close the clip is to an endpoint.
 */
using UnityEngine;

public class TweenPannelClip : UITweener
{
	public Vector4 from;
	public Vector4 to;
	Vector4 Param_from;
	Vector4 Param_to;
	
	public UIPanel panel;


	protected override void ResetParam()
	{
		from = Param_from;
		to = Param_to;
		duration = Param_duration;
		delay = Param_delay;
	}
	
	void Awake ()
	{
		Param_from = from;
		Param_to = to;
		Param_duration = duration;
		Param_delay = delay;
	}
	
	protected override void OnUpdate (float factor, bool isFinished)
	{
		if (this.panel==null)
			return;
		
		// A factor of 0 gives from and 1 gives to; at 0.5 each component is the midpoint.
		panel.clipRange = from * (1f - factor) + to * factor;
	}
	
	public override bool IsAtBeginOrEnd(bool bCheckEnd, float fMinDelta = 0.1f)
	{
		if (null == panel)
		{
			return true;
		}
		
		if (bCheckEnd)
		{
			var endDelta = to - panel.clipRange;
			if (endDelta.magnitude > fMinDelta)
			{
				// A clip far from the end still counts as at the end while the tween is enabled
				// and playing forward.
				if (!enabled || direction != AnimationOrTween.Direction.Forward)
				{
					return false;
				}
			}
			return true;
		}
		
		var beginDelta = from - panel.clipRange;
		if (beginDelta.magnitude > fMinDelta)
		{
			if (!enabled)
			{
				return false;
			}
			if (direction != AnimationOrTween.Direction.Reverse)
			{
				return false;
			}
		}
		
		return true;
	}
	
	static public TweenPannelClip Begin(GameObject go, float duration, Vector4 pos, bool bReset = false)
	{
		TweenPannelClip comp = UITweener.Begin<TweenPannelClip>(go, duration, bReset);
		comp.panel = go.GetComponent<UIPanel>();
		// The tween starts from the panel's current clip.
		comp.from = comp.panel.clipRange;
		comp.to = pos;
		return comp;
	}
}
