/*
 * Shows the login queue popup: on init it binds its view data and displays any queue message the
 * manager stored before the popup existed. Later messages arrive through ShowMsgInfo, and
 * cancelling sends a cancel request and then destroys the popup.
 */
using GUIDefines;
using UnityEngine;
using IxbeLix;
using Thrift.Protocol;

public class GUILoginWaitInLine : GUIBase
{
    private WaitInLine_UIData ui_Data = new WaitInLine_UIData();

    public override void OnDestroyUI()
    {
        // Clears the stored message so a later open does not show a stale one.
        Sington<LoginWaitInLineMgr>.Instance.ResetData();
    }

    [MonoToScriptFunAttribute("GUILoginWaitInLine.OnClickCancel")]
    private void OnClickCancel(MonoToScriptBase MonoParam)
    {
        LoginWaitInLineMgr.Instance.Send_CancelWaitInLine();
        DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.LoginWaitInLineUI);
    }

    public override void OnInitMainUI()
    {		
        ui_Data.Init(m_UIObject);
		
		if(LoginWaitInLineMgr.Instance.lastNotShowMsg != null)
		{
			ShowMsgInfo(LoginWaitInLineMgr.Instance.lastNotShowMsg);
		}
    }

    public void ShowMsgInfo(SCWaitLoginMsg msg)
    {
        if (msg == null)
            return;

        string info = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.LOGIN_WAIT_IN_LINE);
        info = StringFormat.Format(info, msg.WaitPlayers, msg.WaitMinutes);
        
        ui_Data.msgLabel_Text = info;
    }
}
