/*
 * Gathers UIRadioButtonContents up to MaxChildLevel deep and keeps one of them selected. Select
 * sets every child to normal, then sets the given one to selected and records it. Awake fills the
 * list and has each child re-cache its own parent and children. Start then clears the recorded
 * selection. Lookups by name or by GameObject either send OnClick, which goes through the child's
 * throttle and the tab that child found, or select the child directly. The disable methods pass
 * the flag on to the matching child or children.
 */
using UnityEngine;
using System.Collections.Generic;

public class UIRadioButtonTab : MonoBehaviour {
	
	private UIRadioButtonContents			m_currSelected	= null;
	private List<UIRadioButtonContents>		m_lstChilds		= null;

	public int								MaxChildLevel	= 0;

	public UIRadioButtonContents CurSelected{
		get{return m_currSelected;}
	}

	private void Awake()
	{
		RefreshChild();
	}
	
	private void Start()
	{
		// A selection made before Start keeps its look, but CurSelected reads null afterwards.
		m_currSelected	= null;
	}
	
	//자식 강제 갱신
	public void RefreshChild()
	{
		m_lstChilds	= NGUITools.FindSpecifiedLevelChildComponents<UIRadioButtonContents>(gameObject, MaxChildLevel);

		for(int i=0;i<m_lstChilds.Count;i++)
			if(null != m_lstChilds[i])
				m_lstChilds[i].RefreshChild();
	}

	//모두 비활성화
	public void Reset()
	{
		for(int i=0;i<m_lstChilds.Count;i++)
		{
			if(null != m_lstChilds[i])
				m_lstChilds[i].OnNormalState();
		}
	}

	//자신 활성화
	public void Select(UIRadioButtonContents selected)
	{
		if(null == selected)	return;
		// Reset runs first so the previous selection goes back to normal. Disabled children ignore
		// it.
		Reset();
		selected.OnSelectedState();
		m_currSelected = selected;
	}

	public void PerformClickByName(string szName, bool bClick)
	{
		for(int i=0;i<m_lstChilds.Count;i++)
		{
			// Only the first child with this name is acted on, and later duplicates are left
			// alone.
			if(null != m_lstChilds[i] && m_lstChilds[i].gameObject.name == szName)
			{
				if(bClick)
					m_lstChilds[i].gameObject.SendMessage("OnClick", null, SendMessageOptions.DontRequireReceiver);
				else
					Select(m_lstChilds[i]);
				break;
			}
		}
	}

	public void PerformClickByObject(GameObject ClickObj, bool bClick)
	{
		if(null == ClickObj){
			return;
		}

		for(int i=0;i<m_lstChilds.Count;i++)
		{
			if(null != m_lstChilds[i] && m_lstChilds[i].gameObject == ClickObj)
			{
				if(bClick){
					m_lstChilds[i].gameObject.SendMessage("OnClick", null, SendMessageOptions.DontRequireReceiver);
				}
				else{
					Select(m_lstChilds[i]);
				}
				break;
			}
		}
	}

	public void DisableByName(string szName, bool bDisable)
	{
		for(int i=0;i<m_lstChilds.Count;i++){
			if(null != m_lstChilds[i] && m_lstChilds[i].gameObject.name == szName){
				m_lstChilds[i].OnDisableState(bDisable);
				break;
			}
		}
	}
	
	public void DisableByObject(GameObject Obj, bool bDisable)
	{
		if(null == Obj){
			return;
		}
		
		for(int i=0;i<m_lstChilds.Count;i++){
			if(null != m_lstChilds[i] && m_lstChilds[i].gameObject == Obj){
				m_lstChilds[i].OnDisableState(bDisable);
				break;
			}
		}
	}
	
	/// <summary>
	/// Disabling does not change the current selection or CurSelected.
	/// </summary>
	public void DisableAll(bool bDisable)
	{
		for(int i=0;i<m_lstChilds.Count;i++){
			if(null != m_lstChilds[i]){
				m_lstChilds[i].OnDisableState(bDisable);
			}
		}
	}
}
