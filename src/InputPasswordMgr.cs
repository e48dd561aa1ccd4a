/*
 * Singleton that opens the password popup and stores a callback and its argument; confirming calls
 * back with true and then destroys the UI, while CloseUI alone gives no callback.
 */
using UnityEngine;

public class InputPasswordMgr {
	public delegate void MsgBoxCallback(bool bOK, System.Object param);
	static readonly InputPasswordMgr s_Insance = new InputPasswordMgr();
	public static InputPasswordMgr Instance
	{
		get { return s_Insance;}
	}

	public string Password
	{
		get { return m_strPwd;}
		set { m_strPwd = value;}
	}
	public void OpenUI(MsgBoxCallback callback, System.Object obj)
	{
		m_onOK = callback;
		m_param = obj;
		DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.PasswordInputUI,GUIBase.EUIShowType.PopChild);
	}
	public void CloseUI()
	{
		DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.PasswordInputUI); 
	}
	public void OnOK()
	{
		// Callback and argument are not cleared, so they stay in place until the next OpenUI.
		if(m_onOK != null)
			m_onOK(true,m_param);
		CloseUI();
	}

	MsgBoxCallback		m_onOK;
	object				m_param;
	string				m_strPwd = string.Empty;
}
