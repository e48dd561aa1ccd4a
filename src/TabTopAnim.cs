/*
 * On each select, slides this object from where it is now to the selected tab's x and y, and
 * deselect does nothing.
 */
using System.Linq;
using UnityEngine;

public class TabTopAnim : TabEffectBase
{
	private TweenPosition m_TweenPos;

	private void Awake()
	{
		m_TweenPos = GetComponent<TweenPosition>();
	}

	public override void OnSelectTabButton(GameObject selected)
	{
		if(null == selected) return;
		if(null == m_TweenPos) return;
		m_TweenPos.Reset();
		m_TweenPos.from = transform.localPosition;
		// Keeps this object's own z, so only x and y follow the selected tab.
		m_TweenPos.to = new Vector3(selected.transform.localPosition.x,
			selected.transform.localPosition.y,
			gameObject.transform.localPosition.z);
		m_TweenPos.Play(true);        
	}
}
