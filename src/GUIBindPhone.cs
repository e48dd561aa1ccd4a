/*
 * Runs a phone-binding screen in which the player requests a verification code for a mobile number
 * and then submits that code. Each code request is rate-limited by a cooldown that Update counts
 * down. The code is sent to the server together with the number it was requested for. Server
 * replies come in through static handlers, which share a static flag with GetBindstateOnce. The
 * screen closes itself when a system-switch update reports phone binding disabled.
 */
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using Thrift.Protocol;
using UnityEngine;

public class GUIBindPhone : GUIBase
{
	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void OnInitMainUI()
	{
		this.m_UIData.Init(this.m_UIObject);
		this.m_UIData.CodePhoneBtnStatus_Active = true;
		EventMgr.Instance.RegisterEvent(EEventType.UpdateSystemSwitch, new HandleEvent(this.CheckSystemSwitch));
		NewBaseCfg newBaseCfg = DataLoader.GetInstance().GetNewBaseCfg();
		if (newBaseCfg != null && newBaseCfg.MobilePhoneBindingCfg != null)
		{
			int num = newBaseCfg.MobilePhoneBindingCfg.MobilePhoneBindingAwardNumber;
			// The award type is turned into a message id whose text fills the second slot of the
			// reward line; the award count fills the first.
			int num2 = (int)GlobalFunction.GetMoneyDisplayMsgId(newBaseCfg.MobilePhoneBindingCfg.MobilePhoneBindingAwardType);
			MessageTxt messageTxtData = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxtData(num2);
			string text = StringFormat.Format(MESSAGE_ID.PHONE_BIND_REWARD_TEXT, new object[]
			{
				num,
				messageTxtData.SzMessage
			});
			this.m_UIData.BindAwardMsg_Text = text;
		}
		// Seconds read from the "info" ini section (default 30); it also divides the remaining
		// time in Update to get the fill ratio.
		this.m_BindCoolDown = DataLoader.GetInstance().GetDefaultIniInt("info", "bindPhoneCoolDown", 30);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void OnDestroyUI()
	{
		// A new delegate over the same instance method compares equal to the one registered in
		// OnInitMainUI, so it can match that registration.
		EventMgr.Instance.UnRegisterEvent(EEventType.UpdateSystemSwitch, new HandleEvent(this.CheckSystemSwitch));
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void CheckSystemSwitch(object objParam)
	{
		if (!ServerInfoMgr.Instance.GetSystemSwitch(IxbeLix.ESystemSwitch.PhoneBind, false))
		{
			this.OnClickClose(null);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static bool GetBindstateOnce()
	{
		// Read-and-clear, so a pending bind notification is reported as true at most once.
		bool bindPhoneState = GUIBindPhone.m_bindPhoneState;
		GUIBindPhone.m_bindPhoneState = false;
		return bindPhoneState;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	[MonoToScriptFunAttribute("GUIBindPhone.OnClickClose")]
	private void OnClickClose(MonoToScriptBase MonoParam)
	{
		DynamicUI.GetInstance().ReturnToRootUI();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	[MonoToScriptFunAttribute("GUIBindPhone.OnClickIdentifyBtn")]
	private void OnClickIdentifyBtn(MonoToScriptBase MonoParam)
	{
		string b = this.m_UIData.IdentifyNumberLabel_Text;
		// m_PhoneNumber is set only in CSGetBindCode, so verification is refused until a code has
		// been requested.
		if (string.IsNullOrEmpty(this.m_PhoneNumber))
		{
			MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.PHONE_BIND_NUMBER_ERROR, 2f);
			return;
		}
		// Exactly four digits: "0427" passes, while "427" and "04275" fail.
		if (!Regex.IsMatch(b, "^\\d{4}$"))
		{
			MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.PHONE_VERIFY_CODE_ERROR, 2f);
			return;
		}
		// The number sent is the one the code was requested for, not whatever the field holds now.
		string phoneNumberLabel_Text = this.m_PhoneNumber;
		this.CSVerifyPhone(b, phoneNumberLabel_Text);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	[MonoToScriptFunAttribute("GUIBindPhone.OnClickGetCodeBtn")]
	private void OnClickGetCodeBtn(MonoToScriptBase MonoParam)
	{
		string text = this.m_UIData.PhoneNumberLabel_Text;
		// Eleven digits starting 13, 14, 15 or 18: 13812345678 passes, 17012345678 fails.
		if (Regex.IsMatch(text, "^(13|14|15|18)\\d{9}$"))
		{
			this.CSGetBindCode(text);
			return;
		}
		MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.PHONE_BIND_NUMBER_ERROR, 2f);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void Update()
	{
		// Nothing to tick while no cooldown is running.
		if (!(this.m_CurCoolDown > 0f))
		{
			return;
		}
		this.m_CurCoolDown -= Time.deltaTime;
		if (this.m_CurCoolDown <= 0f)
		{
			this.m_UIData.CodePhoneBtnStatus_fillAmount = 0f;
			this.m_UIData.CodePhoneBtnStatus_Active = false;
			return;
		}
		// With 12 seconds left of 30, the fill is 12 / 30 = 0.4.
		this.m_UIData.CodePhoneBtnStatus_fillAmount = this.m_CurCoolDown / this.m_BindCoolDown;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void CSGetBindCode(string sPhone)
	{
		// Requests made during the cooldown are dropped silently, and the stored number stays as
		// it was.
		if (this.m_CurCoolDown > 0f)
		{
			return;
		}
		IxbeLix.CSGetPhoneCodeMsg csgetPhoneCodeMsg = new IxbeLix.CSGetPhoneCodeMsg();
		csgetPhoneCodeMsg.PhoneNum = sPhone;
		// Stored here so that OnClickIdentifyBtn verifies against the number this code was sent
		// to.
		this.m_PhoneNumber = sPhone;
		GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(csgetPhoneCodeMsg);
		this.m_UIData.CodePhoneBtnStatus_Active = true;
		this.m_CurCoolDown = this.m_BindCoolDown;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void CSVerifyPhone(string verifyCode, string phoneNum)
	{
		IxbeLix.CSVerifyPhoneCodeMsg csverifyPhoneCodeMsg = new IxbeLix.CSVerifyPhoneCodeMsg();
		csverifyPhoneCodeMsg.Code = verifyCode;
		csverifyPhoneCodeMsg.PhoneNum = phoneNum;
		GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(csverifyPhoneCodeMsg);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void Recv_PhoneBind(TBase _BaseMsg)
	{
		IxbeLix.SCPhoneBindMsg scphoneBindMsg = (IxbeLix.SCPhoneBindMsg)_BaseMsg;
		ClientLog.Instance.Log("Receive message bind phonenumber");
		// When the main game UI does not exist yet, no event is fired; the flag keeps the
		// notification for GetBindstateOnce.
		if (!DynamicUI.GetInstance().IsUICreated(GUIDefines.UI_ASSET_ID.GAMEMAIN))
		{
			GUIBindPhone.m_bindPhoneState = true;
			return;
		}
		GUIBindPhone.m_bindPhoneState = false;
		EventMgr.Instance.FireEvent(EEventType.OnBindPhoneBotification, true);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void Rec_SCPhoneBindResultMsg(TBase baseMsg)
	{
		if (baseMsg == null)
		{
			return;
		}
		IxbeLix.SCPhoneBindResultMsg scphoneBindResultMsg = (IxbeLix.SCPhoneBindResultMsg)baseMsg;
		int code = scphoneBindResultMsg.Code;
		ClientLog.Instance.Log(code.ToString());
		// 200 is handled as success, and any other code is looked up as a tip; codes without a tip
		// entry show nothing.
		if (code == 200)
		{
			GUIBindPhone.m_bindPhoneState = false;
			DynamicUI.GetInstance().ReturnToRootUI();
			EventMgr.Instance.FireEvent(EEventType.OnBindPhoneBotification, false);
			return;
		}
		BindPhone bindPhone = DataLoader.GetInstance().GetBindPhoneTips(code);
		if (bindPhone == null)
		{
			return;
		}
		MessageBox.Instance.CreateTipBox(bindPhone.Message, null);
	}

	private BindPhoneUIData m_UIData = new BindPhoneUIData();

	private string m_PhoneNumber;

	private float m_BindCoolDown;

	private float m_CurCoolDown;

	private static bool m_bindPhoneState;
}
