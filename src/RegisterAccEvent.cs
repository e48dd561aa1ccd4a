/*
 * Validates the account, password and password-confirmation fields of a registration form and
 * records the results as flags on the ClientLogin component. Start caches the DynamicUI singleton
 * and the ClientLogin found under /CommonScript/ClientNetwork, then hooks this object's UIInput
 * focus callback. Leaving the field, or submitting it, routes the text through OnInputProcess,
 * which picks a check by the type field. A valid account also triggers an HTTP availability
 * request answered by ClientLogin.CheckAccountCallback.
 */
using UnityEngine;
using System;
using System.Text.RegularExpressions;//正则表达式命名空间
using GUIDefines;


public class RegisterAccEvent : MonoBehaviour {

	/// <summary>
	/// Compared against GUILogin.REGISTER_TYPE values; any value other than Account, Password or
	/// PasswordConfirm makes input processing do nothing.
	/// </summary>
	public int type;
	DynamicUI m_DynamicUI;
	ClientLogin m_ClientLogin;
	
	void Start()
	{	
		m_DynamicUI = DynamicUI.GetInstance();
		
		// If this object is not found, m_ClientLogin stays null; the password and confirm checks
		// test for that before writing flags.
		GameObject pNetworkInterfaceObj = GameObject.Find("/CommonScript/ClientNetwork");
		if(null != pNetworkInterfaceObj)
		{
			m_ClientLogin = pNetworkInterfaceObj.GetComponent<ClientLogin>();
		}
		
		UIInput uIInput = currUIInput;
		if(null != uIInput)
		{
			uIInput.onFocus = new UIInput.OnFocus(OnFocus);
		}
		
	}
	
	UIInput currUIInput
	{
		get
		{
			return gameObject.GetComponent<UIInput>();
		}
	}
	
	//输入处理
	void OnInputProcess(string szText , bool isSubmit)
	{
		UIInput uIInput = currUIInput;
		if( type == (int)GUILogin.REGISTER_TYPE.Account )
		{
			//进行账号效验
			CheckAccount(szText);
			//回车到密码栏
			if(isSubmit)
			{
				// Focus moves on only when the check just run set RegisterAccRight, so a badly
				// formed account keeps the caret in this field.
				if( m_ClientLogin.RegisterAccRight && null != uIInput && null != uIInput.nextFocusInput)
				{
					uIInput.nextFocusInput.selected = true;
				}
			}
		}
		else if( type == (int)GUILogin.REGISTER_TYPE.Password )
		{
			CheckPassword(szText);
			if(isSubmit)
			{
				if( m_ClientLogin.RegisterPswRight && null != uIInput && null != uIInput.nextFocusInput)
				{
					uIInput.nextFocusInput.selected = true;
				}
			}
		}
		else if( type == (int)GUILogin.REGISTER_TYPE.PasswordConfirm )
		{
			CheckPasswordConfirm(szText);
		}

	}
	
	/// 输入回车
	void OnSubmit(string szText)
	{
		OnInputProcess(szText , true);
	}
	
	/// 选中
	void OnFocus(bool bIsSelect , string szText)
	{
		// Validation runs when the field loses focus (bIsSelect false), not when it gains it.
		if(!bIsSelect)
		{
			OnInputProcess(szText , false);
		}
	}

    //账号合法性检查 1、6到20个字符 2、由小写字母、数字、字符“_”组成
    private void CheckAccount(string szAccount)
    {
		if (String.IsNullOrEmpty(szAccount))
		{
			MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.ACCOUNT_EMPTY , 2.0f);
			return;
		}
        // For example "abc_12" matches (six allowed characters), while "Abc_12" fails on the
        // capital letter and "abc12" fails at five characters.
        Regex reg = new Regex("^[a-z0-9_]{6,20}$");
        if (reg.IsMatch(szAccount))
        {
			// The flag is set from the format alone, before the server has answered on
			// availability.
			m_ClientLogin.RegisterAccRight = true;
			
            URLParams paramValues = new URLParams();
			paramValues.Callback = m_ClientLogin.CheckAccountCallback;
			HttpUtil.Instance.RequestUrl("http://login.example:8880/accountcheck/?t=ajaxcheck97&user=" + szAccount , paramValues , false);
        }
        else
        {
			m_ClientLogin.RegisterAccRight = false;
			m_ClientLogin.ShowError(GUILogin.REGISTER_ERROR_CODE.AccFromatErr);
        }
    }
	/// 合法性检查 1、6到20个字符 2、由小写字母、数字或“_”组成
	private void CheckPassword(string szPassword)
	{
		if (String.IsNullOrEmpty(szPassword))
		{
			MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.PASSWORD_EMPTY , 2.0f);
			return;
		}
		
		Regex reg = new Regex("^[a-z0-9_]{6,20}$");
        if (reg.IsMatch(szPassword))
        {
            if(m_ClientLogin) 
			{
				m_ClientLogin.RegisterPswRight = true; 
				// PasswordRight is shared with the confirmation check, so whichever check ran last
				// decides its value.
				m_ClientLogin.PasswordRight = true;
			}
        }
        else
        {
			if(m_ClientLogin) 
			{
				m_ClientLogin.RegisterPswRight = false;
				m_ClientLogin.PasswordRight = false;
				m_ClientLogin.ShowError(GUILogin.REGISTER_ERROR_CODE.PswFromatErr);
			}
        }
	}
	
	void OnPasswordConfirmSubmit(string szText)
	{
		if (null == m_DynamicUI || null == m_DynamicUI.LoginUI){return;}
		
		// Skips the recheck while the stored confirmation text is still empty.
		if ( String.IsNullOrEmpty(m_DynamicUI.LoginUI.RegisterRePsw) ){return;}
		
		//因为是从内存中取得第一次输入的密码所以会有验证不更新的问题
		//所以这里再验证下
		CheckPasswordConfirm(szText);
	}
	//确认密码合法性检查 两次输入的密码相同
	private void CheckPasswordConfirm(string szPassword)
	{
		if (null == m_DynamicUI || null == m_DynamicUI.LoginUI){return;}
		
		if (String.IsNullOrEmpty(szPassword) )
		{
			MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.PASSWORD_EMPTY , 2.0f);
			return;
		}
		
		// Compares against the first password as held by LoginUI, not as re-read from its input
		// field.
		if (m_DynamicUI.LoginUI.RegisterPsw == szPassword)
		{
			if(m_ClientLogin) 
			{
				m_ClientLogin.RegisterRePswRight = true;
				m_ClientLogin.PasswordRight = true;
			}
		}
		else
		{
			if(m_ClientLogin) 
			{
				m_ClientLogin.PasswordRight = false;
				m_ClientLogin.RegisterRePswRight = false;
				m_ClientLogin.ShowError( GUILogin.REGISTER_ERROR_CODE.RePswFromatErr );
			}	
		}

	}

}
