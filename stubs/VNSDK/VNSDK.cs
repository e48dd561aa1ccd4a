// Plain stand-in of the VN channel's sign-in SDK (a Java plug-in on the device, reached through AndroidJavaClass):
// its login signs in a local guest at once and answers OnVNLoginSuccessCallback to the scene, as the SDK does
// through UnitySendMessage (the VNCallback that PlatformControl adds receives it); its logout only marks the user
// signed out. A share (Facebook or Zalo feed) only waits for its user: nothing answers it until a test finishes it as
// the user would (UserFinishesShare). A pay (the store's purchase) is only kept: the stand-in store never pays it. A
// customer-support call is only kept too. Its other calls do nothing.
using UnityEngine;

namespace com.zenvalor.brivorix.unisdk4UnityPlugin
{
	public static class VNSDK
	{
		// Whether the user signed out (vnLogout) since the last sign-in.
		public static bool SignedOut;

		public static void vnLogout()
		{
			SignedOut = true;
		}

		public static void vnAutoLogin()
		{
			SignedOut = false;
			foreach (GameObject go in Object.FindSceneObjectsOfType(typeof(GameObject)))
				go.SendMessage("OnVNLoginSuccessCallback", "{\"userID\":\"10001\",\"userName\":\"guest\",\"sessionID\":\"local\",\"loginType\":\"GU_VN\",\"socialID\":\"\"}", SendMessageOptions.DontRequireReceiver);
		}

		// The share waiting for its user (the JSON the game handed over), or null.
		public static string PendingShare;

		public static void vnShareFBFeed(string share)
		{
			PendingShare = share;
		}

		public static void vnZLShareFeed(string share)
		{
			PendingShare = share;
		}

		// The last pay handed over (the order's JSON), which nothing ever pays.
		public static string PendingPay;

		public static void vnPay(string pay)
		{
			PendingPay = pay;
		}

		// The last customer-support call handed over (the player's JSON); the SDK's own support page is not shown.
		public static string PendingCustomerSupport;

		public static void vnCustomerSuppport(string customer)
		{
			PendingCustomerSupport = customer;
		}

		// The user ends the waiting share: posted (onShareSuccess) or cancelled (onShareFail), as the SDK answers.
		public static void UserFinishesShare(bool posted)
		{
			if (PendingShare == null)
				return;
			PendingShare = null;
			foreach (GameObject go in Object.FindSceneObjectsOfType(typeof(GameObject)))
				go.SendMessage(posted ? "onShareSuccess" : "onShareFail", "", SendMessageOptions.DontRequireReceiver);
		}
	}
}
