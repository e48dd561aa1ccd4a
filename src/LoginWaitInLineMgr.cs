/*
 * Routes login queue messages from the network to the queue popup. If the popup exists, the
 * message is shown at once; otherwise it is stored in lastNotShowMsg and the popup is created,
 * which reads the stored message on init. Cancelling sends a request over the network.
 */
using UnityEngine;
using Thrift.Protocol;
using IxbeLix;

public class LoginWaitInLineMgr : Sington<LoginWaitInLineMgr>
{
    public SCWaitLoginMsg lastNotShowMsg = null;

    public void ResetData()
    {
        lastNotShowMsg = null;
    }

    public void Recv_WaitInLineMsg(TBase tMsg)
    {
        SCWaitLoginMsg rspMsg = tMsg as SCWaitLoginMsg;
        if (IsUIOpen())
        {
            DynamicUI.GetInstance().LoginWaitInLineUI.ShowMsgInfo(rspMsg);
        }
        else
        {
            lastNotShowMsg = rspMsg;
            OpenUI();
        }
    }

    public void Send_CancelWaitInLine()
    {
        CSCancelWaitLogin req = new CSCancelWaitLogin();
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(req);
    }

    private void OpenUI()
    {
        if ( !DynamicUI.GetInstance().IsUICreated(GUIDefines.UI_ASSET_ID.LoginWaitInLineUI) )
        {
			// Avoids starting a second creation while the asset is still loading from an earlier
			// message.
			if (!DynamicUI.GetInstance().IsUIAssetLoading(GUIDefines.UI_ASSET_ID.LoginWaitInLineUI))
			{
				DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.LoginWaitInLineUI, GUIBase.EUIShowType.PopChild);
			}
        }
    }

    private bool IsUIOpen()
    {
        if (!DynamicUI.GetInstance().IsUICreated(GUIDefines.UI_ASSET_ID.LoginWaitInLineUI) )
            return false;

        return true;
    }
}
