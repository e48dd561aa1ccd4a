/*
 * Makes a tab button that passes clicks to the nearest UIRadioButtonTab above it and passes
 * selected, normal and disabled states on to its child state components and tab effects. Awake
 * sets the click throttle and calls RefreshChild to cache the parent tab and the children found up
 * to MaxChildLevel deep. The state methods read the child list without a null check, so they need
 * that cache filled first.
 */
using UnityEngine;
using System.Collections.Generic;

public class UIRadioButtonContents : MonoBehaviour {

	private UIRadioButtonTab						m_RadioTab			= null;
	private List<TabEffectBase>						m_listEffectBase	= null;
	private List<UIStateContents>					m_listChildStates	= null;
	private bool 									m_bDisabled 		= false;

	public int										MaxChildLevel		= 0;

	public float									ClickLimitTime		= 0.0f;
	private float									m_fClickLimitTime	= 0.0f;
	private float									m_fLastClickTime	= 0.0f;

	private void Awake()
	{
		// A negative setting falls back to the default, and zero turns throttling off. With 0.5, a
		// click at t=10 blocks further clicks until t=10.5.
		m_fClickLimitTime = (ClickLimitTime < 0.0f ? (float)CommonHeader.DEFAULT_CLICK_LIMIT_TIME : ClickLimitTime);
		m_fLastClickTime = 0.0f;
		RefreshChild();
	}

	//자식 강제 갱신
	public void RefreshChild()
	{
		m_RadioTab			= NGUITools.FindInParents<UIRadioButtonTab>(gameObject);
		m_listEffectBase	= NGUITools.FindSpecifiedLevelChildComponents<TabEffectBase>(this.gameObject, MaxChildLevel);
		m_listChildStates	= NGUITools.FindSpecifiedLevelChildComponents<UIStateContents>(gameObject, MaxChildLevel);
	}

	//부모에게 전달
	private void OnClick()
	{
		if(m_fClickLimitTime > 0.0f)
		{
			// This field holds the earliest time the next click is accepted, not the time of the
			// last click.
			if(m_fLastClickTime > Time.time)
				return;

			m_fLastClickTime = Time.time + m_fClickLimitTime;
		}

		// A throttled click still sets the block window even when no parent tab was found.
		if(null == m_RadioTab)
			return;

		m_RadioTab.Select(this);
	}
	
	//활성화 되었을 때
	public void OnSelectedState()
	{
		//비활성화되었을 경우 이벤트 처리를 하지 않음
		if(m_bDisabled)	return;
		//자식버튼들 처리
		for(int i=0;i<m_listChildStates.Count;i++)
			if(null != m_listChildStates[i])
				m_listChildStates[i].OnSelectedState();
		//자신 처리
		if(null == (object)m_listEffectBase)	return;
		for(int i=0;i<m_listEffectBase.Count;i++)
			if(null != m_listEffectBase[i])
				m_listEffectBase[i].OnSelectTabButton(gameObject);
	}
	
	//비활성화 되었을 때
	public void OnNormalState()
	{
		//비활성화되었을 경우 이벤트 처리를 하지 않음
		if(m_bDisabled)	return;
		//자식버튼들 처리
		for(int i=0;i<m_listChildStates.Count;i++)
			if(null != m_listChildStates[i])
				m_listChildStates[i].OnNormalState();
		//자신 처리
		if(null == (object)m_listEffectBase)	return;
		for(int i=0;i<m_listEffectBase.Count;i++)
			if(null != m_listEffectBase[i])
				m_listEffectBase[i].OnDeselectTabButton(gameObject);
	}
	
	//콜라이더를 비활성화/해제
	public void OnDisableState(bool bDisable)
	{
		// The flag is set before the children are updated. While it is true, OnSelectedState and
		// OnNormalState do nothing, so this button keeps its look through any Select or Reset.
		m_bDisabled = bDisable;

		//자식버튼들 처리
		for(int i=0;i<m_listChildStates.Count;i++)
			if(null != m_listChildStates[i])
				m_listChildStates[i].OnDisableState(bDisable);

		//자신 처리
		BoxCollider boxCollider = base.GetComponent<BoxCollider>();
		if(null != boxCollider){
			// Turning off the collider stops this object from getting clicks, so OnClick no longer
			// fires.
			boxCollider.enabled = !bDisable;
		}
	}
}
