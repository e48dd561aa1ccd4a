/*
 * Static helpers for device information and the clipboard. The device queries call the Java
 * singleton through CallAndroidAPI. Calls that fail give back null instead of throwing. GetIDFA,
 * GetDetailDeviceType and _getOpenUDID return fixed strings, and the report methods have empty
 * bodies.
 */
using System;
using UnityEngine;

public class GameReport
{

    /// <summary>
    /// 遊戲信息上報
    /// </summary>
    public static void ReportGameInfo(string szGameId, string szFValue, string szDomain)
    {
    }

    /// <summary>
    /// 遊戲登陸信息上報
    /// </summary>
    public static void ReportLoginInfo(string szGameId, string szUserId, string szRoleId, string szPlatformId)
    {

    }

    /// <summary>
    /// 獲取手機設備的MAC
    /// </summary>
    public static string GetMacAddr()
    {
        // Returns null if the Java call fails, because null is the default for string.
        return CallAndroidAPI<string>("getMAC");
    }

    /// <summary>
    /// 獲取手機設備的IDFA
    /// </summary>
    public static string GetIDFA()
    {
        return "idfa";

    }

    /// <summary>
    /// 獲取Android/IOS系統版本
    /// </summary>
    public static string GetDeviceVersion()
    {
       return CallAndroidAPI<string>("getDeviceVersion");
    }

    /// <summary>
    /// 獲取設備類型
    /// </summary>
    public static string GetDeviceType()
    {
        return CallAndroidAPI<string>("getDeviceType");
    }

    /// <summary>
    /// 獲取設備細節描述--iOS區分機型
    /// </summary>
    public static string GetDetailDeviceType()
    {

        return "iosunknow";
    }

    public static string _getOpenUDID()
    {
        return "unknow";

    }


    public static string GetClipBoardContent()
    {
        return CallAndroidAPI<string>("getClipBoardContent");
    }
    /// <summary>
    /// 設置剪貼板
    /// </summary>
    public static void SetClipBoardContent(string pValue)
    {
        // The clipboard text is logged before it is sent to Java.
        ClientLog.Instance.Log("SetClipBoardContent:" + pValue);

        // The method name and pValue are sent to Java.
        CallAndroidAPI("copyTextToClipboard", pValue);

    }
    /// <summary>
    /// 友盟統計-app 啟動時
    /// </summary>
    public static void ReportUMTrackOnStart()
    {

    }
	
	/// <summary>
	/// Creates the Java class, gets its singleton from getInstance and calls the method with no
	/// return value. The using blocks dispose of both Java references. Any exception is caught and
	/// thrown away, so a failed call does nothing at all.
	/// </summary>
	private static void CallAndroidAPI(string apiName, params object[] args)
	{
		try 
		{
			using (AndroidJavaClass cls = new AndroidJavaClass("com.welridex.music.GameReport"))
			{
				using (AndroidJavaObject obj = cls.CallStatic<AndroidJavaObject>("getInstance"))
				{
					obj.Call(apiName, args);
				}
			}

		} 
		catch (Exception) 
		{
		}
	}
	
	/// <summary>
	/// Works like the void version but returns the Java result as T. If anything throws, it falls
	/// through to default(T).
	/// </summary>
	private static T CallAndroidAPI<T>(string apiName, params object[] args)
	{
		try 
		{
			using (AndroidJavaClass cls = new AndroidJavaClass("com.welridex.music.GameReport"))
			{
				using (AndroidJavaObject obj = cls.CallStatic<AndroidJavaObject>("getInstance"))
				{
					return obj.Call<T>(apiName, args);
				}
			}
			
		} 
		catch (Exception) 
		{
		}
		return default(T);
	}
}
