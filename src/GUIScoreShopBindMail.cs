/*
 * A panel where the player types an email, asks for a verification code and then submits that code
 * to bind the email through ScoreExchangeMgr. OnInitMainUI finds the widgets by path under
 * m_strUIRoot, registers three event handlers and starts the countdowns; OnDestroyUI unregisters
 * the same three, so the two calls must stay paired. Update runs two independent countdowns on
 * real time, one per second: the code-request cooldown and the bind-button lockout. Each countdown
 * re-enables its button when it reaches zero, and the handlers check the email with a regex before
 * calling the manager.
 */
using System;
using System.Text.RegularExpressions;

using UnityEngine;

public class GUIScoreShopBindMail : GUIBase
{
	//EMail
	private UIInput m_MailInput = null;
	//验证码框
	private UIInput m_CodeInput = null;
	//获取验证码按钮
	private UISprite m_SendCodeSprite = null;
	private UISprite m_SendCodeFontSprite = null;
	private BoxCollider m_SendCodeCollider = null;
	//确定按钮
	private UISprite m_BindBtnSprite = null;
	private UISprite m_BindBtnFontSprite = null;
	private BoxCollider m_BindBtnCollider = null;

	/// <summary>
	/// Each start time holds the moment of the last one-second step, not the start of the whole
	/// countdown.
	/// </summary>
	private float m_fGetCodeStartTime = 0;
	private float m_fBindMailStartTime = 0;
	//获取验证码剩余时间
	private float m_fGetCodeTime = 0;
	//绑定邮箱剩余时间
	private float m_fBindMailTime = 0;
	private UILabel m_BindTimeLabel;
	private UILabel m_GetCodeLabel;

	public GUIScoreShopBindMail()
	{
	}

	public override void OnInitMainUI()
	{
		EventMgr.Instance.RegisterEvent(EEventType.ScoreMall_MailGetCode, SendGetCode);
		EventMgr.Instance.RegisterEvent(EEventType.ScoreMall_SureBindMail, BindMail);	
		EventMgr.Instance.RegisterEvent(EEventType.ScoreMall_BindMailFailed, BindMainFail);

		// Each lookup is null-checked, so a missing node just leaves its field null; every helper
		// below checks its field before use.
		GameObject codeInputObj = GameObject.Find(m_strUIRoot + "/Main/Mail/CodeInput/Input");
		if (null != codeInputObj)
		{
			m_CodeInput = codeInputObj.GetComponent<UIInput>();
		}

		GameObject checkCodeObj = GameObject.Find(m_strUIRoot + "/Main/Mail/MailInput/Input");
		if (null != checkCodeObj)
		{
			m_MailInput = checkCodeObj.GetComponent<UIInput>();
			m_MailInput.onFocus = OnFocusInput;
		}

		GameObject bgObj = GameObject.Find(m_strUIRoot + "/Main/Mail/CodeBtn/Background");
		if (null != bgObj)
		{
			m_SendCodeSprite = bgObj.GetComponent<UISprite>();
		}
		GameObject fontObj = GameObject.Find(m_strUIRoot + "/Main/Mail/CodeBtn/Font");
		if (null != fontObj)
		{
			m_SendCodeFontSprite = fontObj.GetComponent<UISprite>();
		}
		GameObject checkCodeBtn = GameObject.Find(m_strUIRoot + "/Main/Mail/CodeBtn");
		if (null != checkCodeBtn)
		{
			m_SendCodeCollider = checkCodeBtn.GetComponent<BoxCollider>();
		}
		GameObject sendBtn = GameObject.Find(m_strUIRoot + "/Main/Mail/CodeBtn");
		if (null != sendBtn)
		{
			m_SendCodeCollider = sendBtn.GetComponent<BoxCollider>();
		}
		GameObject sendCodeTipNode = GameObject.Find(m_strUIRoot + "/Main/Mail/CodeBtn/Tips");
		if (null != sendCodeTipNode)
		{
			m_GetCodeLabel = sendCodeTipNode.GetComponent<UILabel>();
		}
		GameObject okBgObj = GameObject.Find(m_strUIRoot + "/Main/OKButton/Background");
		if (null != okBgObj)
		{
			m_BindBtnSprite = okBgObj.GetComponent<UISprite>();
		}
		GameObject okFontObj = GameObject.Find(m_strUIRoot + "/Main/OKButton/Font");
		if (null != okFontObj)
		{
			m_BindBtnFontSprite = okFontObj.GetComponent<UISprite>();
		}
		GameObject okbtn = GameObject.Find(m_strUIRoot + "/Main/OKButton");
		if (null != okbtn)
		{
			m_BindBtnCollider = okbtn.GetComponent<BoxCollider>();
		}

		GameObject oBindTimeNode = GameObject.Find(m_strUIRoot + "/Main/OKButton/Tips");
		if (null != oBindTimeNode)
		{
			m_BindTimeLabel = oBindTimeNode.GetComponent<UILabel>();
		}

		m_fGetCodeTime = 0;
		m_fBindMailTime = 0;
		// This runs before BindMailStatus is read for the input text and the cooldown below.
		ScoreExchangeMgr.Instance.CheckBindMailCheckCodeStatus();
		ShowGetCodeTip(0);
		if (null != m_MailInput)
		{
			// While a code request is pending, the email saved by ConfigDB is shown; otherwise the
			// player's bound email is shown.
			if (ScoreExchangeMgr.Instance.BindMailStatus == ScoreExchangeMgr.EBindMainStatue.StartBind
				|| ScoreExchangeMgr.Instance.BindMailStatus == ScoreExchangeMgr.EBindMainStatue.GetCheckCode)
			{
				//获取邮箱
				m_MailInput.text = ConfigDB.GetScoreMail();
			}
			else
			{
				// 获取玩家绑定的邮箱信息
				m_MailInput.text = GUIBase.m_PlayerControl.ControlPlayer.ScoreBindMail;
			}
		}

		//获取验证码倒计时
		ScoreExchangeMgr.EBindMainStatue eStatus = ScoreExchangeMgr.Instance.BindMailStatus;
		// This resumes the cooldown with the seconds the manager reports, so reopening the panel
		// does not hand back a usable button early.
		if (eStatus == ScoreExchangeMgr.EBindMainStatue.StartBind || eStatus == ScoreExchangeMgr.EBindMainStatue.GetCheckCode)
		{
			EnableGetCodeBtn(false);
			double time = ScoreExchangeMgr.Instance.GetCheckCodeTime();
			StartTickGetCodeTime(time);
			ShowGetCodeTip(time);
		}

		//绑定按钮tip 3s限制
		EnableBindBtn(false);
		ShowBindTip(3);
		StartTickBindTime(3);
	}

	public override void OnDestroyUI()
	{
		EventMgr.Instance.UnRegisterEvent(EEventType.ScoreMall_MailGetCode, SendGetCode);
		EventMgr.Instance.UnRegisterEvent(EEventType.ScoreMall_SureBindMail, BindMail);	
		EventMgr.Instance.UnRegisterEvent(EEventType.ScoreMall_BindMailFailed, BindMainFail);
	}

	public override void OnFocus(System.Object obj) { }
	public override void Update()
	{
		//获取验证码时间更新
		if (m_fGetCodeTime > 0)
		{
			// Real time ignores Time.timeScale. A step happens only after more than one second and
			// resets the start time, so any leftover fraction is dropped; for example, 60 becomes
			// 59 a little over a second after starting.
			float timePass = Time.realtimeSinceStartup - m_fGetCodeStartTime;
			if (timePass > 1)
			{
				m_fGetCodeStartTime = Time.realtimeSinceStartup;
				--m_fGetCodeTime;

				if (m_fGetCodeTime <= 0)
				{
					StopTickGetCodeTick();
					// Resetting the status to Init means a later OnInitMainUI will not resume a
					// finished cooldown.
					ScoreExchangeMgr.Instance.BindMailStatus = ScoreExchangeMgr.EBindMainStatue.Init;
					EnableGetCodeBtn(true);
				}

				// At zero, ShowGetCodeTip clears the label instead of showing "0".
				ShowGetCodeTip(m_fGetCodeTime);
			}
		}

		//绑定邮箱时间更新
		if (m_fBindMailTime > 0)
		{
			float timePass = Time.realtimeSinceStartup - m_fBindMailStartTime;
			if (timePass > 1)
			{
				m_fBindMailStartTime = Time.realtimeSinceStartup;
				--m_fBindMailTime;

				if (m_fBindMailTime <= 0)
				{
					StopTickBindTime();
					EnableBindBtn(true);
				}

				ShowBindTip(m_fBindMailTime);
			}
		}
	}

	public void OnFocusInput(bool bIsSelect, string input)
	{
		// This is the mail input's focus callback. On losing focus with text that differs from the
		// saved email, the cooldown is cancelled and the button enabled, so a code can be
		// requested for the new address; BindMailStatus is left unchanged.
		if (!bIsSelect)
		{
			string strMail = ConfigDB.GetScoreMail();
			if(input != strMail)
			{
				EnableGetCodeBtn(true);
				ShowGetCodeTip(0);
				StopTickGetCodeTick();
			}
		}
	}

	//检查邮箱格式
	private bool CheckMail(string strValue)
	{
		//默认xxx@xxx.xx
		string strRegex = "\\w+([-+.']\\w+)*@\\w+([-.]\\w+)*\\.\\w+([-.]\\w+)*$";
		//从配置中读取
		strRegex = DataLoader.GetInstance().GetDefaultIniString("checkright", "email", strRegex);
		// The "^(?:...)" wrapper forces the match to start at the first character. The default
		// pattern ends in $, so it must match the whole text; a configured pattern without $ would
		// accept trailing text.
		return CheckIsFormat("^(?:" + strRegex + ")", strValue);
	}

	public static bool CheckIsFormat(string strRegex, string strValue)
	{
		// Null, empty or whitespace-only input returns false before any Regex is built; otherwise
		// a new Regex is compiled on every call.
		if (strValue != null && strValue.Trim() != string.Empty)
		{
			// A pattern without a leading anchor also matches any text that ends in a match.
			Regex rx = new Regex(strRegex);
			return rx.IsMatch(strValue);
		}
		return false;
	}

	//发送获取验证码
	private void SendGetCode(System.Object obj)
	{
		if (null != m_MailInput)
		{
			if ((m_MailInput.text != "") && (m_MailInput.text != null))
			{
				if (CheckMail(m_MailInput.text))
				{
					//发送邮箱绑定验证码
					bool bSuccess = ScoreExchangeMgr.Instance.SendGetCheckCode(m_MailInput.text);
					// The cooldown starts only when the manager reports the send as successful; on
					// false the button stays enabled and no tip appears.
					if (bSuccess)
					{
						EnableGetCodeBtn(false);
						//开始倒计时
						StartTickGetCodeTime(ScoreExchangeMgr.Instance.BIND_MAIL_CHECKCODE_TIMEOUT);
						ShowGetCodeTip(ScoreExchangeMgr.Instance.BIND_MAIL_CHECKCODE_TIMEOUT);
					}
				}
				else
				{
					MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.SCORE_MALL_Mail_Wrong, 1.0f);
				}
			}
			else
			{
				MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.SCORE_MALL_Mail_Wrong, 1.0f);
			}
		}
	}

	//绑定邮箱
	private void BindMail(System.Object obj)
	{
		if (null != m_CodeInput)
		{
			if (null != m_MailInput)
			{
				if ((m_CodeInput.text != "") && (m_CodeInput.text != null))
				{
					if (CheckMail(m_MailInput.text))
					{
						//绑定邮箱倒计时30s
						float fTimeout = DataLoader.GetInstance().GetDefaultIniFloat(
							"socremall", "bindmailtimeout", 30);
						EnableBindBtn(false);
						ShowBindTip(fTimeout);
						StartTickBindTime(fTimeout);

						ScoreExchangeMgr.Instance.SendBindMail(m_CodeInput.text, m_MailInput.text);
					}
					else
					{
						MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.SCORE_MALL_Mail_Wrong, 1.0f);
					}
				}
				else
				{
					MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.SCORE_MALL_CheckCodeEmpty, 1.0f);
				}
			}
		}
	}

	//绑定邮箱失败
	private void BindMainFail(System.Object obj)
	{
		//设置绑定按钮tip
		ShowBindTip(0);
		// The tip is cleared and the counter zeroed before the button is enabled, so Update cannot
		// re-disable or re-show anything afterwards.
		StopTickBindTime();
		EnableBindBtn(true);
	}

	// 显示获取验证码文本信息
	private void ShowGetCodeTip(double fSec)
	{
		if (null == m_GetCodeLabel)
		{
			return;
		}

		if (fSec > 0)
		{
			// The cast truncates, so 59.7 seconds shows "59".
			m_GetCodeLabel.text = ((int)(fSec)).ToString();
		}
		else
		{
			m_GetCodeLabel.text = string.Empty;
		}
	}

	//停止倒计时
	private void StopTickBindTime()
	{
		// Stopping only zeroes the counter, which makes Update skip the branch; callers must
		// update the label and button themselves.
		m_fBindMailTime = 0;
	}
	private void StopTickGetCodeTick()
	{
		m_fGetCodeTime = 0;
	}

	//开始倒计时
	private void StartTickBindTime(float fsec)
	{
		// The start time is set to now, so the first step comes a full second later.
		m_fBindMailStartTime = Time.realtimeSinceStartup;
		m_fBindMailTime = fsec;
	}
	private void StartTickGetCodeTime(double fsec)
	{
		m_fGetCodeStartTime = Time.realtimeSinceStartup;
		// The manager's double value is narrowed to float for the per-frame arithmetic.
		m_fGetCodeTime = (float)fsec;
	}

	// 显示绑定邮箱倒计时文本
	private void ShowBindTip(float fSecond)
	{
		if (null == m_BindTimeLabel)
		{
			return;
		}

		if (fSecond > 0)
		{
			m_BindTimeLabel.text = ((int)(fSecond)).ToString();
		}
		else
		{
			m_BindTimeLabel.text = string.Empty;
		}
	}

	// 绑定邮箱按钮使能设置
	private void EnableBindBtn( bool bEnable )
	{
		// Disabling the collider blocks clicks. The sprite names only swap the look, and the font
		// sprites differ from those used for the get-code button.
		if (null != m_BindBtnCollider)
		{
			m_BindBtnCollider.enabled  = bEnable;
		}
		if (null != m_BindBtnSprite)
		{
			if (bEnable)
			{
				m_BindBtnSprite.spriteName = "BtnBack1";
			}
			else
			{
				m_BindBtnSprite.spriteName = "BtnBack4";
			}		
		}
		if (null != m_BindBtnFontSprite)
		{
			if (bEnable)
			{
				m_BindBtnFontSprite.spriteName = "Font5";
			}
			else
			{
				m_BindBtnFontSprite.spriteName = "Font7";
			}			
		}
	}

	// 获取验证码按钮使能设置
	private void EnableGetCodeBtn(bool bEnable)
	{
		// These are the same steps as EnableBindBtn, applied to the get-code button with its own
		// font sprite names.
		if (null != m_SendCodeCollider)
		{
			m_SendCodeCollider.enabled = bEnable;
		}
		if (null != m_SendCodeSprite)
		{
			if (bEnable)
			{
				m_SendCodeSprite.spriteName = "BtnBack1";
			}
			else
			{
				m_SendCodeSprite.spriteName = "BtnBack4";
			}
		}
		if (null != m_SendCodeFontSprite)
		{
			if (bEnable)
			{
				m_SendCodeFontSprite.spriteName = "Font4";
			}
			else
			{
				m_SendCodeFontSprite.spriteName = "Font9";
			}			
		}
	}
}
