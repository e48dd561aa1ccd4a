/*
 * Plays the attached scale tween forward on select and with swapped endpoints on deselect, using
 * the endpoints captured once in Awake.
 */
using System.Linq;
using UnityEngine;

public class TabScale : TabEffectBase
{
	private TweenScale m_TweenScale;

	/// <summary>
	/// Tracks the current state so a repeated select or deselect call does nothing.
	/// </summary>
	private bool m_bLastSelected = false;

	private Vector3 m_From = Vector3.zero;

	private Vector3 m_To = Vector3.zero;

	private void Awake()
	{
		// Endpoints are copied here because both handlers later overwrite the tween's from and to.
		m_TweenScale = GetComponent<TweenScale>();
		if(null != m_TweenScale)
		{
			m_From = m_TweenScale.from;
			m_To = m_TweenScale.to;
		}
	}

	public override void OnSelectTabButton(GameObject selected)
	{
		if(null == selected) return;
		if(null == m_TweenScale || m_bLastSelected) return;
		m_bLastSelected = true;
		m_TweenScale.Reset();
		m_TweenScale.to = m_To;
		m_TweenScale.from = m_From;
		// Select waits one tween duration before starting, while deselect uses delay 0 and starts
		// at once.
		m_TweenScale.delay = m_TweenScale.duration;
		m_TweenScale.Play(true);
	}

	public override void OnDeselectTabButton(GameObject deselected)
	{
		if(null == deselected) return;
		if(null == m_TweenScale || !m_bLastSelected) return;
		m_bLastSelected = false;
		m_TweenScale.Reset();
		m_TweenScale.to = m_From;
		m_TweenScale.from = m_To;
		m_TweenScale.delay = 0f;
		m_TweenScale.Play(true);
	}
}
