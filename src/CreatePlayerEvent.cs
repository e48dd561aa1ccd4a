/*
 * Handles the create-player screen's clicks: confirming creation, asking for a random name, and
 * going back to login.
 */
using UnityEngine;

public class CreatePlayerEvent : MonoBehaviour {

	#region _On Click_

    private void CreatePlayerEvent_OnClickSure()
    {
        MessageBox.Instance.CreateMessageIdBox(MESSAGE_ID.CREATE_PLAYER_CONFIRM, createPlayerConfirm);
    }

    private void createPlayerConfirm(bool isClickOk, object param)
    {
        // The creation request is sent only when the player presses OK in the confirm box.
        if (true == isClickOk)
        {
            CreatePlayerLogic.Instance.Send_CreatePlayer();
        }
    }

	// 任意生成按下
	private void CreatePlayerEvent_OnClickRandom()
    {
        CreatePlayerLogic.Instance.Send_RandomName();
    }

    #endregion
	
    private void OnClickBack()
    {
        // Resets the client connection before returning to the login UI.
        GlobalScriptInstanceMgr.Instance._ClientLogin.ResetClientConnect();
        DynamicUI.GetInstance().ReturnToLoginUI();
    }
}
