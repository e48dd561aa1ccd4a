using UnityEngine;
using System;

public class GUIRateUI : GUIBase
{
	public static string message;

	private AppstoreRateUIData m_UIData = new AppstoreRateUIData();
	
	public override void OnInitMainUI()
	{
		m_UIData.Init(m_UIObject);
		
		if (ConfigDB.ReadDataInt(RRM_SAVEDATA.RRM_Appstore_Popup_Times) < 2)
		{
			m_UIData.RefuseBtn_Active = false;
		}
		m_UIData.InfoLabel_Text = message;
	}
	
	public override void OnDestroyUI()
	{
		DateTime dt = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));
		TimeSpan ts = DateTime.Now - dt;
		ConfigDB.SaveDataFloat(RRM_SAVEDATA.RRM_Appstore_Popup_Show_Time, (float)ts.TotalSeconds);
		ConfigDB.SaveDataInt(RRM_SAVEDATA.RRM_Appstore_Popup_Times, ConfigDB.ReadDataInt(RRM_SAVEDATA.RRM_Appstore_Popup_Times) + 1);
	}
	
	private void WaitNextTime(MonoToScriptBase MonoParam)
	{
		ClientLog.Instance.Log("WaitNextTime");
		DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.AppstoreRateUI);
	}
	
	private void GotoAppstore(MonoToScriptBase MonoParam)
	{
		ClientLog.Instance.Log("GotoAppstore");
		ConfigDB.SaveDataInt(RRM_SAVEDATA.RRM_Appstore_Finish, 1);
		DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.AppstoreRateUI);
		DataLoader dataLoad = DataLoader.GetInstance();
		Application.OpenURL(dataLoad.GetDefaultIniString("AppStoreRate", "AppStoreUserGradeURL", string.Empty));
	}
	
	private void RefuseAppstore(MonoToScriptBase MonoParam)
	{
		ClientLog.Instance.Log("RefuseAppstore");
		ConfigDB.SaveDataInt(RRM_SAVEDATA.RRM_Appstore_Finish, 1);
		DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.AppstoreRateUI);
	}
	
	public static bool TodayFinishAppstore()
	{
		float day = ConfigDB.ReadDataFloat(RRM_SAVEDATA.RRM_Appstore_Day_Mark);
		if (day > 0)
		{
			DateTime dt = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));
			DateTime show = dt.AddSeconds(ConfigDB.ReadDataFloat(RRM_SAVEDATA.RRM_Appstore_Day_Mark));
			DateTime date = DateTime.Now;
			if (date.Year == show.Year && DateTime.Now.Month == show.Month && date.Day == show.Day)
			{
				return true;
			}
		}
		return false;
	}
	
	public static void ShowAppstoreRate(string message)
	{
		#if UNITY_IPHONE
		int rateTimes = ConfigDB.ReadDataInt(RRM_SAVEDATA.RRM_Appstore_Popup_Times);
		if (ConfigDB.ReadDataInt(RRM_SAVEDATA.RRM_Appstore_Finish) != 1)
		{
			if (rateTimes >= 0)
			{
				if (GUIRateUI.TodayFinishAppstore() == false)
				{
					ConfigDB.SaveDataFloat(RRM_SAVEDATA.RRM_Appstore_Day_Mark, (float)System.DateTime.Now.ToLocalTime().ToUniversalTime().Subtract(new System.DateTime(1970, 1, 1)).TotalSeconds);
					GUIRateUI.message = message;
					DynamicUI.GetInstance().InitUI(GUIDefines.UI_ASSET_ID.AppstoreRateUI);
				}
				else
				{
					ClientLog.Instance.Log("AppstoreRate today finish");
				}
			}
		}
		#endif
	}
}
