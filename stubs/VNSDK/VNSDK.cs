// Plain stand-in of the VN channel's sign-in SDK (a Java plug-in on the device, reached through AndroidJavaClass):
// its login signs in a local guest at once and answers OnVNLoginSuccessCallback to the scene, as the SDK does
// through UnitySendMessage (the VNCallback that PlatformControl adds receives it). Its other calls do nothing.
using UnityEngine;

namespace com.zenvalor.brivorix.unisdk4UnityPlugin
{
	public static class VNSDK
	{
		public static void vnAutoLogin()
		{
			foreach (GameObject go in Object.FindSceneObjectsOfType(typeof(GameObject)))
				go.SendMessage("OnVNLoginSuccessCallback", "{\"userID\":\"10001\",\"userName\":\"guest\",\"sessionID\":\"local\",\"loginType\":\"GU_VN\",\"socialID\":\"\"}", SendMessageOptions.DontRequireReceiver);
		}
	}
}
