/*
 * Button handlers for the guild rename window: confirming opens a message box, and only an
 * accepted answer reaches the window's Rename; cancelling closes the window.
 */
using UnityEngine;

public class GuildRenameUIEvent : MonoBehaviour {

    private void OnConfirmNewName()
    {
        if (DynamicUI.GetInstance() == null || DynamicUI.GetInstance().GuildRenameUI == null)
        {
            return;
        }

        MessageBox.Instance.CreateMessageIdBox(MESSAGE_ID.RENAME_CONFIRM, OnConfirmCallBack, null);
    }

    private void OnConfirmCallBack(bool ok, object param)
    {
        // The window is looked up again when the answer arrives, so a null one is skipped.
        if (DynamicUI.GetInstance() == null || DynamicUI.GetInstance().GuildRenameUI == null)
        {
            return;
        }

        if(ok)
        {
            DynamicUI.GetInstance().GuildRenameUI.Rename();
        }
    }

    private void OnCancelReName()
    {
        GuildLogicMain.Instance.CloseChangeNameUI();
    }
}
