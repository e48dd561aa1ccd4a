/*
 * Copies the account and password label texts from the bind popup into the SeverBandLogin
 * singleton, which sends them when binding. OnInitMainUI must run first; otherwise both getters
 * leave the stored values unchanged.
 */
using UnityEngine;

public class GUIBandUI : GUIBase
{
	private UILabel m_AccountUI;
	private UILabel m_PassWordUI;

	public override void OnInitMainUI()
	{
		m_AccountUI = NGUITools.FindChildComponent<UILabel>(m_UIObject, m_strUIRoot + "/Main/Login/Account/AccountInput/Label");
		m_PassWordUI = NGUITools.FindChildComponent<UILabel>(m_UIObject, m_strUIRoot + "/Main/Login/Password/PasswordInput/Label");
	}

	public override void OnDestroyUI()
	{

	}

	public override void OnFocus(object obj)
	{

	}

	public void getAccount()
	{
		if (null == m_AccountUI)
		{
			return;
		}

		SeverBandLogin.Instance.BindAccount = m_AccountUI.text;
	}

	public void getPassWord()
	{
		if (null == m_PassWordUI)
		{
			return;
		}

		SeverBandLogin.Instance.BindPassWord = m_PassWordUI.text;
	}
}
