/*
 * Checks and requests Android runtime permissions through a static Java plugin class and reacts to
 * failed requests and granted location access. The names set in the static constructor are the
 * strings passed to the plugin and compared in OnRequestPermissionFailed. The plugin is reached
 * only on the two editions tested in each method; elsewhere the check reports granted and the
 * request does nothing.
 */
using UnityEngine;
using System;

public class AndroidPermissionGranter
{
	public static string PERMISSION_MICROPHONE;
	public static string PERMISSION_CONTACT;
    public static string PERMISSION_WEBCAM;
    public static string PERMISSION_LOCATION;
	private static string JAVA_PERMISSION_CLASS;

    static AndroidPermissionGranter()
    {
        PERMISSION_MICROPHONE = "Microphone";
        PERMISSION_CONTACT = "Contact";
        PERMISSION_WEBCAM = "Webcam";
        PERMISSION_LOCATION = "Location";
        JAVA_PERMISSION_CLASS = "com.zenvalor.brivorix.unisdk4UnityPlugin.PermissionGranter";
    }

	public static bool HasUserAuthorization(string permission)
    {
        // Only the RALVILOR and VN editions run the real check. Every other edition reports the
        // permission as granted.
        if (CommonDefines.IsRALVILORVersion() || CommonDefines.IsVNVersion())
        {
            // While the novice guide plays, the check reports granted without calling the plugin,
            // so no prompt interrupts the guide.
            if (NoviceGuideMgr.instance.IsPlayingGuide())
            {//新手引导中麦克风不再弹权限获取
                return true;
            }
            try
            {
                // The using block disposes the Java class reference after each call.
                using (AndroidJavaClass jc = new AndroidJavaClass(JAVA_PERMISSION_CLASS))
                {
                    return jc.CallStatic<bool>("hasUserAuthorization", permission);
                }
            }
            catch (Exception e)
            {
                ClientLog.Instance.LogError("permission error:" + e.Message);
            }
            // A failed plugin call is logged and counted as not granted.
            return false;
        }
        return true;
    }

	public static void RequestUserAuthorization(string permission)
    {
        if (CommonDefines.IsRALVILORVersion() || CommonDefines.IsVNVersion())
        {
            try
            {
                using (AndroidJavaClass jc = new AndroidJavaClass(JAVA_PERMISSION_CLASS))
                {
                    // Only starts the request; no outcome is returned here.
                    jc.CallStatic("requestUserAuthorization", permission);
                }
            }
            catch (Exception e)
            {
                ClientLog.Instance.LogError("requst permission error:" + e.Message);
            }
        }
    }

    public static void OnRequestPermissionFailed(string permission)
    {//权限请求失败
        // Only microphone, webcam and location get a tip; any other name, including
        // PERMISSION_CONTACT, shows nothing, and a tip is skipped when its message text is empty.
        if (string.Equals(permission, AndroidPermissionGranter.PERMISSION_MICROPHONE))
        {//麦克风
            var msgTxt = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.PERMISSION_FALL_MICROPHONE);
            if(!string.IsNullOrEmpty(msgTxt))
                MessageBox.Instance.CreateTipBox(msgTxt);          
        }
        else if (string.Equals(permission, AndroidPermissionGranter.PERMISSION_WEBCAM))
        {
            var msgTxt = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.PERMISSION_FAIL_WEBCAM);
            if (!string.IsNullOrEmpty(msgTxt))
                MessageBox.Instance.CreateTipBox(msgTxt);         
        }
        else if (string.Equals(permission, AndroidPermissionGranter.PERMISSION_LOCATION))
        {//定位
            var msgTxt = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.PERMISSION_FAIL_LOCATION);
            if (!string.IsNullOrEmpty(msgTxt))
                MessageBox.Instance.CreateTipBox(msgTxt);
           
        }
        
    }

    public static void OnLocationGranted()
    {
        // Registers BusinessCardMgr's location-based function.
        BusinessCardMgr.Instance.RegisterLBSFunc();
    }
}
