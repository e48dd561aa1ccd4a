/*
 * Holds SMS helpers; canSendSMS returns false. onResult logs the callback and shows a non-empty
 * result text in a tip box.
 */
using UnityEngine;
using System.Runtime.CompilerServices;

public class SMS
{
    /// 检测是否能发送短信。
    public static bool canSendSMS()
    {
        return false;
	}

    /// 发送短信。
    public static void sendSMS(string strBody, string strNo, string strTitle)
    {

    }

    /// 发送短信操作的回调。
    public void onResult(string strResult)
    {
        ClientLog.Instance.LogEx("SMS onResult");

        // Null or empty results are logged as errors and show no tip.
        if (string.IsNullOrEmpty(strResult))
        {
            ClientLog.Instance.LogErrorEx("strResult is null");
            return;
        }

		MessageBox.Instance.CreateTipBox(strResult, null);
    }
}
