/*
 * Moves the object with the attached position tween between endpoints captured once in Awake:
 * forward on select, back on deselect.
 */
using System.Linq;
using UnityEngine;
public class TabSideAnim : TabEffectBase
{
	private TweenPosition m_TweenPos;

	/// <summary>
	/// Guards against replaying the same direction twice in a row.
	/// </summary>
	private bool m_bLastSelected = false;

	private Vector3 m_From = Vector3.zero;

	private Vector3 m_To = Vector3.zero;

	private void Awake()
	{
		// Endpoints are copied here because both handlers later overwrite the tween's from and to.
		m_TweenPos = GetComponent<TweenPosition>();
		if(null != m_TweenPos)
		{
			m_From = m_TweenPos.from;
			m_To = m_TweenPos.to;
		}
	}

	public override void OnSelectTabButton(GameObject selected)
	{
		if(null == selected) return;
		if(null == m_TweenPos || m_bLastSelected) return;
		m_bLastSelected = true;
		m_TweenPos.Reset();
		m_TweenPos.to = m_To;
		m_TweenPos.from = m_From;
		// Select starts after a wait of one tween duration, while deselect starts immediately.
		m_TweenPos.delay = m_TweenPos.duration;
		m_TweenPos.Play(true);
	}

	public override void OnDeselectTabButton(GameObject deselected)
	{
		if(null == deselected) return;
		if(null == m_TweenPos || !m_bLastSelected) return;
		m_bLastSelected = false;
		m_TweenPos.Reset();
		m_TweenPos.to = m_From;
		m_TweenPos.from = m_To;
		m_TweenPos.delay = 0f;
		m_TweenPos.Play(true);
	}
}
