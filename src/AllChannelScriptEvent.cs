using UnityEngine;

//包括efun、vn、zenvalor

public class AllChannelScriptEvent : MonoBehaviour
{
	//登录的CD时间
	private float m_fChannelLoginTime = 0;
	
	//渠道按钮登录
	private void OnChannelLoginBtnClick()
	{
		if (Time.realtimeSinceStartup < m_fChannelLoginTime)
		{
			MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.LOGIN_LINK_LIMIT, 2.0f);
		}
		else
		{
			m_fChannelLoginTime = Time.realtimeSinceStartup + 5;
			ClientLog.Instance.LogError("OnChannelLoginBtnClick");
			AllChannelLogin();
		}
	}
	
	//渠道登录.
	public static void AllChannelLogin()
	{
		if(CommonDefines.isZenvalorAndroidVersion() || CommonDefines.IsZENVALORIOSVersion())//网易登录
		{
			ZenvaLorChannelLogic.Instance.ZenvalorLogin();
		}
		else if (CommonDefines.IsRALVILORVersion())			//efun登录.
		{
			RalvilorChannelLogic.Instance.RalvilorLogin();
		}
		else if(CommonDefines.IsVNVersion())		//vn登录
		{
#if UNITY_IOS
			VNChannelLogic.Instance.VNIosLogin();
#elif UNITY_ANDROID
			VNChannelLogic.Instance.VNLogin();
#endif
		}
	}
}
