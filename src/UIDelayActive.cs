/*
 * Hides a target when the component starts, by deactivating it or zeroing its scale. Once the
 * delay has passed it reveals the target, either reactivating it or tweening its scale back.
 * Revealing waits for playAtStart, which Play sets while restarting the timer; m_fDelayTime holds
 * the deadline and 0 means done.
 */
using System;
using UnityEngine;

public class UIDelayActive : MonoBehaviour
{
	private void Start()
	{
		if (null != this.delayObj)
		{
			if (UIDelayActive.DelayActiveStyle.Active == this.delyStyle)
			{
				this.delayObj.SetActive(false);
			}
			else if (this.delyStyle == UIDelayActive.DelayActiveStyle.Scale)
			{
				// The original scale is kept so the tween can restore it.
				this.m_vOldScale = this.delayObj.transform.localScale;
				this.delayObj.transform.localScale = Vector3.zero;
			}
		}
		// The deadline is set even when playAtStart is off, so a later Play resets it.
		this.m_fDelayTime = Time.time + this.delayTime;
	}

	private void Update()
	{
		if (!this.playAtStart)
		{
			return;
		}
		if (null == this.delayObj)
		{
			return;
		}
		// Fires once: zeroing the deadline stops later frames from repeating the reveal.
		if (0f < this.m_fDelayTime && Time.time > this.m_fDelayTime)
		{
			if (UIDelayActive.DelayActiveStyle.Active == this.delyStyle)
			{
				this.delayObj.SetActive(true);
				this.m_fDelayTime = 0f;
			}
			else if (this.delyStyle == UIDelayActive.DelayActiveStyle.Scale)
			{
				TweenScale.Begin(this.delayObj, this.scaleTime, this.m_vOldScale, false);
				this.m_fDelayTime = 0f;
			}
		}
	}

	public void Play()
	{
		this.playAtStart = true;
		this.m_fDelayTime = Time.time + this.delayTime;
	}

	public GameObject delayObj;

	public float delayTime;

	public float scaleTime;

	public UIDelayActive.DelayActiveStyle delyStyle;

	public bool playAtStart;

	private float m_fDelayTime;

	private Vector3 m_vOldScale;

	[Serializable]
	public enum DelayActiveStyle
	{
		Active,
		Scale
	}
}
