/*
 * Ties one panel GameObject's active state to a visible flag: InitView binds and hides it, Show
 * reveals it, and Destroy unbinds it.
 */
using UnityEngine;


public class CustomDetailPanelTemplet  {

	GameObject m_panelGO = null;
	public CustomDetailPanelTemplet ()
	{

	}
	
	public bool visible
	{
		get{
			return m_visible;
		}
		set{
			m_visible = value;
			// Before InitView or after Destroy, only the flag changes and no object is touched.
			if(m_panelGO != null)m_panelGO.SetActive(value);
		}
	}
	//初始化
	void AddEvent(){
	
	}
	
	void RemoveEvent(){
	
	}
	
	/// <param name="obj"> 事件列表回调函数.</param>
	void On_EventMgr_Event(object obj)
	{
	
	}
	
	/// <param name="MonoParam"> 脚本与Mono的通信回调.</param>
	void On_MonoToScript_Event(MonoToScriptBase MonoParam)
	{
	
	
	}
	
	bool m_visible = false;
	
	public void InitView(GameObject panelGO){
		if(panelGO == null)return;
		m_panelGO = panelGO;
		
		AddEvent();
		
		visible = false;
	}
	
	public void Show(){
		visible = true;
	}
	
	void ClearData(){
	
	}
	
	public void Destroy(){
		RemoveEvent();
		ClearData();
	
		m_panelGO = null;
	}
}
